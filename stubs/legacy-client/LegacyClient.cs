// Stand-in for the accounting program (eData) at the other end of zenroRia's TCP server. It frames
// a file the way ConnectedObject and MainView.SeparateHeaderAndFile read it (100-byte headers:
// TOTAL_SIZE, HEADER_LENGTH, then LEGACY_COMPANY, FILE_TYPE, ..., then the file, then <END>),
// sends it with a FILE_TYPE and prints every answer that comes back. AFM asks for a VAT number's
// registry entry instead: one unframed line "afm <user> <password> <VAT number> <caller's VAT>",
// the way ConnectedObject reads it.
//
// usage: legacy-client <host> <port> <company LegacyId> <FILE_TYPE> <file> [pdf file] [OUTPUT_FILENAME]
//   FILE_TYPE: MYDATA, PDF (file = the .ims part, then the pdf), FIMAS, READ_ALL_FILES, MYDATASYNC
//        legacy-client <host> <port> <caller's VAT> AFM <VAT number> <registry user> <registry password>
using System.Net.Sockets;
using System.Text;

namespace StandIns;

public static class LegacyClient
{
    private const int HeaderSize = 100;
    private const string End = "<END>";

    public static int Main(string[] args)
    {
        if (args.Length < 5)
        {
            Console.Error.WriteLine("usage: legacy-client <host> <port> <company LegacyId> <FILE_TYPE> <file> [pdf file] [OUTPUT_FILENAME]");
            return 2;
        }
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        if (args[3] == "AFM")
            return Print(Exchange(args[0], int.Parse(args[1]), Encoding.ASCII.GetBytes($"afm {args[5]} {args[6]} {args[4]} {args[2]}{End}"), 120000));
        byte[] file = File.ReadAllBytes(args[4]);
        byte[] pdf = args[3] == "PDF" && args.Length > 5 ? File.ReadAllBytes(args[5]) : Array.Empty<byte>();
        string output = args.Length > (args[3] == "PDF" ? 6 : 5) ? args[^1] : null;
        byte[] message = args[3] == "FIMAS"
            ? Frame(args[2], args[3], Array.Empty<byte>(), pdf, file, output)
            : Frame(args[2], args[3], file, pdf, Array.Empty<byte>(), output);

        return Print(Exchange(args[0], int.Parse(args[1]), message, 120000));
    }

    private static int Print(List<string> answers)
    {
        foreach (string answer in answers)
        {
            Console.WriteLine("----- answer -----");
            Console.WriteLine(answer);
        }
        return answers.Count > 0 ? 0 : 1;
    }

    /// <summary>
    /// One message: the headers, each 98 bytes of text padded with zeros and closed by CRLF, then
    /// the .ims, pdf and FIMAS parts one after the other, then &lt;END&gt;. TOTAL_SIZE counts
    /// every byte sent, so the server reads on until all of it is in.
    /// </summary>
    public static byte[] Frame(string company, string fileType, byte[] ims, byte[] pdf, byte[] fimas, string outputFileName = null, int timeout = 30000)
    {
        List<string> headers = new() { "LEGACY_COMPANY: " + company, "FILE_TYPE: " + fileType };
        if (!string.IsNullOrEmpty(outputFileName))
            headers.Add("OUTPUT_FILENAME: " + outputFileName);
        headers.Add("IMS_FILE_LENGTH: " + ims.Length);
        headers.Add("PDF_FILE_LENGTH: " + pdf.Length);
        headers.Add("FIMAS_FILE_LENGTH: " + fimas.Length);
        headers.Add("TIMEOUT: " + timeout);

        int headerLength = (headers.Count + 2) * HeaderSize;
        int total = headerLength + ims.Length + pdf.Length + fimas.Length + End.Length;
        headers.Insert(0, "TOTAL_SIZE: " + total);
        headers.Insert(1, "HEADER_LENGTH: " + headerLength);

        using MemoryStream stream = new();
        foreach (string header in headers)
        {
            byte[] block = new byte[HeaderSize];
            byte[] text = Encoding.ASCII.GetBytes(header);
            Array.Copy(text, block, Math.Min(text.Length, HeaderSize - 2));
            block[HeaderSize - 2] = (byte)'\r';
            block[HeaderSize - 1] = (byte)'\n';
            stream.Write(block);
        }
        stream.Write(ims);
        stream.Write(pdf);
        stream.Write(fimas);
        stream.Write(Encoding.ASCII.GetBytes(End));
        return stream.ToArray();
    }

    /// <summary>
    /// Sends the message and collects the answers: a framed file (TOTAL_SIZE header, the text in
    /// code page 1253 after the two headers) or a text closed by &lt;END&gt;. Waits up to firstWait
    /// ms for the first answer and two seconds for each further one, or until the server closes.
    /// </summary>
    public static List<string> Exchange(string host, int port, byte[] message, int firstWait)
    {
        using TcpClient client = new(host, port);
        Socket socket = client.Client;
        socket.Send(message);
        socket.ReceiveTimeout = firstWait;

        List<string> answers = new();
        List<byte> received = new();
        byte[] buffer = new byte[4096];
        while (true)
        {
            int read;
            try { read = socket.Receive(buffer); }
            catch (SocketException) { break; }
            if (read == 0)
                break;
            received.AddRange(buffer.Take(read));
            while (TakeAnswer(received, out string answer))
            {
                answers.Add(answer);
                socket.ReceiveTimeout = 2000;
            }
        }
        return answers;
    }

    private static bool TakeAnswer(List<byte> received, out string answer)
    {
        answer = null;
        byte[] bytes = received.ToArray();
        string start = Encoding.ASCII.GetString(bytes, 0, Math.Min(bytes.Length, HeaderSize));
        if (start.StartsWith("TOTAL_SIZE:"))
        {
            if (bytes.Length < HeaderSize)
                return false;
            int total = int.Parse(start.Substring(11).Trim('\0', '\r', '\n', ' '));
            if (bytes.Length < total)
                return false;
            answer = Encoding.GetEncoding(1253).GetString(bytes, 2 * HeaderSize, total - 2 * HeaderSize);
            received.RemoveRange(0, total);
            return true;
        }
        string text = Encoding.UTF8.GetString(bytes);
        int end = text.IndexOf(End);
        if (end < 0)
            return false;
        answer = text[..end];
        received.RemoveRange(0, Encoding.UTF8.GetByteCount(text[..end]) + End.Length);
        return true;
    }
}
