/*
 * Builds files in the accounting program's semicolon-separated layout, stores them through
 * InvoiceService and reads back the answers it writes. Line places values at given field positions
 * and leaves the rest empty; Invoice gives one invoice's records, a header (type 1), two detail
 * lines (type 2) and two parties (type 3), joined by the ordinal in field 2. NewCompany gives each
 * test a company with LegacyId 7 and its own input, output and TCP folders, and Store parses a
 * file and saves each invoice. The TCP test sends a framed message through LegacyClient to a
 * loopback listener and reads it as ConnectedObject does.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using StandIns;
using zenroRia.Models;
using zenroRia.Services;

namespace zenroRia.Tests;

/// <summary>
/// The exchange with the accounting program: its files read into stored invoices, and the
/// answers written back in the same layout, to a folder or through a TCP connection.
/// </summary>
public class LegacyTests
{
    /// <summary>
    /// .NET has only a few encodings built in; registering the code pages provider lets
    /// Encoding.GetEncoding(1253) work in these tests.
    /// </summary>
    static LegacyTests() => Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

    /// <summary>
    /// string.Join writes null elements as empty text, so Line(3, (1, "x")) gives ";x;": length
    /// fields and length − 1 separators.
    /// </summary>
    private static string Line(int length, params (int field, string value)[] fields)
    {
        string[] line = new string[length];
        foreach (var (field, value) in fields)
            line[field] = value;
        return string.Join(";", line);
    }

    private static string[] Invoice(int ordinal, string parast, string counterpartVat) =>
    [
        Line(79, (0, "7"), (1, "1"), (2, $"{ordinal}"), (4, "1"), (5, "2025-03-05"), (6, "1"), (7, parast), (8, "2"), (9, "20250305"), (10, "101500"),
            (17, parast), (18, "A"), (19, "1.1"), (20, "ext-" + parast), (22, "EUR"), (31, "3"), (58, "186.00")),
        Line(18, (0, "7"), (1, "3"), (2, $"{ordinal}"), (3, "1"), (5, "099999999"), (8, "Εκδότης"), (9, "Αθήνα")),
        Line(18, (0, "7"), (1, "3"), (2, $"{ordinal}"), (3, "2"), (5, counterpartVat), (8, "Πελάτης"), (9, "Πάτρα")),
        Line(50, (0, "7"), (1, "2"), (2, $"{ordinal}"), (3, "1"), (5, "1"), (7, "Είδος"), (10, "100.00"), (12, "1"), (16, "24.00"), (17, "24")),
        Line(50, (0, "7"), (1, "2"), (2, $"{ordinal}"), (3, "2"), (5, "2,5"), (10, "50.00"), (12, "1"), (16, "12.00"), (17, "24")),
    ];

    /// <summary>
    /// A type-0 record leads the file; the answer's first record answers it.
    /// </summary>
    private static readonly string[] BatchFile = [Line(14, (0, "7"), (1, "0"), (4, "0")), .. Invoice(1, "A100", "088888888"), .. Invoice(2, "A101", "077777777")];

    private static (ServicesCollection, CompanyModel) NewCompany()
    {
        ServicesCollection services = TestDatabase.NewMigrated();
        string folder = Path.Combine(TestDatabase.Home, Guid.NewGuid().ToString("N"));
        var company = new CompanyModel
        {
            Name = "Εταιρία", LegacyId = 7, InputFolder = Path.Combine(folder, "in"),
            OutputFolder = Path.Combine(folder, "out"), TcpOutputFolder = Path.Combine(folder, "tcpout"),
        };
        services.CompanyService.AddCompany(company);
        return (services, company);
    }

    private static List<InvoiceModel> Store(ServicesCollection services, CompanyModel company, string[] content)
    {
        // Parsing and saving are separate steps; the returned invoices are the ones saved, so
        // tests can change and answer them.
        List<InvoiceModel> invoices = services.InvoiceService.getInvoicesFromFile(company, content);
        invoices.ForEach(services.InvoiceService.SaveInvoiceToDatabaseTCP);
        return invoices;
    }

    [Fact]
    public void A_file_with_two_invoices_is_stored_with_their_lines_and_parties()
    {
        var (services, company) = NewCompany();
        Store(services, company, BatchFile);

        var received = new DateTime(2025, 3, 5, 10, 15, 0);
        // Found by the header's values, with received as the combined date and time of fields 9
        // and 10.
        InvoiceModel first = services.InvoiceService.IsInvoiceInDatabase(7, 1, new DateTime(2025, 3, 5), 1, "A100", 2, received);
        InvoiceModel second = services.InvoiceService.IsInvoiceInDatabase(7, 1, new DateTime(2025, 3, 5), 1, "A101", 2, received);

        Assert.Equal(MyDataStatus.ReceivedLegacy, first.Status);
        Assert.Equal("ext-A100", first.ExternalSystemId);
        Assert.Equal("099999999", first.Issuer.VatNumber);
        Assert.Equal("088888888", first.CounterPart.VatNumber);
        Assert.Equal(new[] { 100m, 50m }, first.Details.OrderBy(x => x.LineNum).Select(x => x.NetValue));
        Assert.Equal(2.5m, first.Details.Single(x => x.LineNum == 2).Quantity);
        // 100 + 24 + 50 + 12 = 186, the same total as header field 58.
        Assert.Equal(124m + 62m, first.InvoiceSum);
        Assert.Equal("Παραλαβή παραστατικού από eData", Assert.Single(first.LogEvents).WhatEvent);
        Assert.Equal("077777777", second.CounterPart.VatNumber);
        Assert.Equal(2, second.Details.Count);
    }

    [Fact]
    public void The_answer_to_a_batch_carries_each_invoice_outcome_in_the_same_layout()
    {
        var (services, company) = NewCompany();
        List<InvoiceModel> invoices = Store(services, company, BatchFile);
        invoices[0].Status = MyDataStatus.OkMyData;
        invoices[0].Mark = 400000000012345;
        invoices[0].Uid = "ABCDEF";
        invoices[1].Status = MyDataStatus.ErrorFromMyData;
        // The semicolon in the message would split the answer's fields; the round trip below
        // expects it written as a comma.
        invoices[1].Errors = [new InvoiceErrorModel { ErrorCode = "101", ErrorMessage = "Λάθος ΑΦΜ; αντισυμβαλλόμενου" }];

        services.InvoiceService.ReplyToLegacy(company, 0, invoices);

        string[] answer = File.ReadAllLines(Assert.Single(Directory.GetFiles(company.OutputFolder, "*.ans")), Encoding.GetEncoding(1253));
        // The answer's type-0 record carries 2 in field 2 and 0 in field 4, where the unknown-type
        // answer carries −1.
        Assert.Equal(["7", "0", "2", "", "0"], answer[0].Split(';')[..5]);
        string[] key = answer.Single(x => x.Split(';')[1] == "1" && x.Split(';')[7] == "A100").Split(';');
        // The answer header keeps all 79 fields, with the Mark in field 72 and the external id in
        // field 73 beside the original date and time.
        Assert.Equal(79, key.Length);
        Assert.Equal(("400000000012345", "ext-A100", "20250305", "101500"), (key[72], key[73], key[9], key[10]));

        // The answer is read back with the same parser, so status, Mark, Uid and errors round-trip
        // through the layout.
        List<InvoiceModel> read = services.InvoiceService.getInvoicesFromFile(company, answer);
        Assert.Equal((MyDataStatus.OkMyData, 400000000012345, "ABCDEF"), (read[0].Status, read[0].Mark, read[0].Uid));
        Assert.Equal(MyDataStatus.ErrorFromMyData, read[1].Status);
        Assert.Equal("Λάθος ΑΦΜ, αντισυμβαλλόμενου", Assert.Single(read[1].Errors).ErrorMessage);
        Assert.Equal(2, read[1].Details.Count);
        Assert.Contains(services.LogEventService.GetLogEvents(company.Id), x => x.WhatEvent == "Αποστολή απάντησης στο eData");
    }

    [Fact]
    public async Task A_framed_TCP_message_is_read_and_answered_through_the_connection()
    {
        var (services, company) = NewCompany();
        byte[] ims = Encoding.GetEncoding(1253).GetBytes(string.Join("\r\n", BatchFile) + "\r\n");
        byte[] message = LegacyClient.Frame("7", "MYDATA", ims, [], [], "reply1");
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        // Port 0 lets the system choose a free port, read back from LocalEndpoint.
        Task<List<string>> accountingProgram = Task.Run(() => LegacyClient.Exchange("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, message, 20000));

        // The server's side, as MainView's ReceiveCallback reads it, in 1024-byte pieces.
        var client = new ConnectedObject { Socket = await listener.AcceptSocketAsync() };
        // Pieces are appended until MessageReceivedFile reports the whole message has arrived.
        while (!client.MessageReceivedFile())
            client.BuildIncomingMessageFile(client.Socket.Receive(client.Buffer));
        byte[] received = client.GetIncomingDataBytes();
        // The received bytes leave out the trailing <END> marker.
        Assert.Equal(message.Length - "<END>".Length, received.Length);
        // Bytes 100 to 199 hold the header length text; the payload starts at byte 900, right
        // after the 900-byte header.
        string header = Encoding.ASCII.GetString(received, 100, 100);
        Assert.StartsWith("HEADER_LENGTH: 900", header);
        Assert.Equal(ims, received[900..]);

        // The answer is named after OutputFilename, which is why it lands as reply1.ans in the TCP
        // output folder.
        client.OutputFilename = "reply1";
        string[] content = Encoding.GetEncoding(1253).GetString(received[900..]).Split("\r\n", StringSplitOptions.RemoveEmptyEntries);
        // With a client given, the answer goes back through the socket as well as to the file
        // compared below.
        services.InvoiceService.ReplyToLegacy(company, 0, Store(services, company, content), client);

        string answer = Assert.Single(await accountingProgram);
        Assert.Equal(File.ReadAllText(Path.Combine(company.TcpOutputFolder, "reply1.ans"), Encoding.GetEncoding(1253)), answer);
        // Two header records starting 7;1; means both invoices are answered.
        Assert.Equal(2, answer.Split("\r\n").Count(x => x.StartsWith("7;1;")));
        // Closed only after the accounting program's side has received its answer.
        client.Close();
        listener.Stop();
    }

    [Fact]
    public void A_file_of_unknown_type_is_logged_and_answered_with_an_error()
    {
        var (services, company) = NewCompany();

        // The file need not exist; only its name is used, and it is quoted in the error text.
        services.InvoiceService.FileTypeMissingError(company, Path.Combine(company.InputFolder, "x12.ims"));

        string[] answer = File.ReadAllLines(Assert.Single(Directory.GetFiles(company.OutputFolder, "*.ans")), Encoding.GetEncoding(1253));
        // −1 in field 4 of the first record marks the file as failed, where a processed batch has
        // 0.
        Assert.Equal("-1", answer[0].Split(';')[4]);
        Assert.Equal("Άγνωστος τύπος αρχείου: x12.ims", answer[1].Split(';')[5]);
        Assert.Contains(services.LogEventService.GetLogEvents(company.Id), x => x.WhatEvent == "Άγνωστος τύπος αρχείου");
    }
}
