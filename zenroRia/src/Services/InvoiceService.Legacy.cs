using System.Globalization;
using System.Text;
using System.Xml.Linq;
using zenroRia.Database;
using zenroRia.Models;

namespace zenroRia.Services
{
    // The exchange with the accounting program: its files and lines in, its answers out.
    public partial class InvoiceService
    {
        // The date range a TCP client asked third-party invoices for (file type 2).
        public DateTime fromTriton;
        public DateTime tillTriton;

        #region Layout
        // The accounting program's line layout (README, "The accounting program's file layout").
        // Fields are separated by ';'. Field 0 is the company's LegacyId, field 1 the kind of line,
        // field 2 the invoice's place in the file; each array names the property of each field.
        private const string HeaderKind = "0", InvoiceKind = "1", DetailKind = "2", PartyKind = "3", TaxKind = "4",
            PaymentKind = "5", PublishKind = "6", MarkKind = "7", TransportKind = "8", ErrorKind = "9";

        // Fields 9 and 10 hold ReceivedDate (yyyyMMdd and HHmmss); field 73 repeats ExternalSystemId.
        private static readonly string[] InvoiceFields =
        {
            null, null, null, null, "System", "Date", "Kinisi", "Parast", "Katax", null,
            null, "DueDate", "DispatchDate", "dispatchTime", "vehicleNumber", "PaymentTerms", "InvoiceCode", "InvoiceNumber", "InvoiceSeries", "InvoiceType",
            "ExternalSystemId", "InvoiceTypeUbl", "Currency", "exchangeRate", "Expence", "SelfPricing", "MovePurpose", "FuelInvoice", "SpecialInvoiceCategory", "vatPaymentSuspension",
            "Clearance", "PaymentMethod", "PaymentMethodAmount", "PaymentMethodInfo", "TipAmount", "TransactionId", "Tid", "HasCorrelated", "CorrelatedextSystemId", "CorrelatedMark",
            "ClassificationMark", "Crl_System", "Crl_Kinisi", "Crl_Date", "isProvider", "Crl_Parast", "Crl_Katax", "Foreign", "TransactionMode", "InvoiceVariationType",
            "PublishType", "TotalNetValue", "TotalVatAmount", "TotalWithheldAmount", "TotalFeesAmount", "TotalStampDutyAmount", "TotalOtherTaxesAmount", "TotalDeductionsAmount", "TotalGrossValue", "PdfFileUrl",
            "CpvCode", "isDeliveryNote", "otherMovePurposeTitle", "thirdPartyCollection", "tableAA", "totalCancelDeliveryOrders", "transmissionFailure", "Status", "Uid", "QrUrl",
            "AuthenticationCode", "ProcessId", "Mark", null, "CancelledByMark", "ProvidersSignatureSigningAuthor", "ProvidersSignatureSignature", "ECRTokenSigningAuthor", "ECRTokenSignature"
        };

        private static readonly string[] DetailFields =
        {
            null, null, null, "LineNum", "RecType", "Quantity", "Quantity15", "EntityName", "InvoiceDetailType", "FuelCode",
            "NetValue", "TotalValue", "VatCategory", "VatCategoryUbl", "VatExemptionCategory", "VatExemptionUbl", "VatAmount", "VatPercent", "MeasurementUnit", "MeasurementUnitUbl",
            "LineComments", "WithHeldAmount", "WithHeldPercentCategory", "StampDutyAmount", "StampDutyPercentCategory", "FeesAmount", "FeesPercentCategory", "OtherTaxesAmount", "OtherTaxesPercentCategory", "DeductionsAmount",
            "ClfCategory", "ClfType", "VatClf", "CpvCode", "TaxCategory", "TaxCategoryUbl", "UnderlyingValue", "TaxPercent", "SelfBillingRemarkType", "NegativeSign",
            "dienergiaShipTypeApplicationId", "dienergiaShipTypeApplicationDate", "dienergiaShipTypeDoy", "dienergiaShipTypeShipID", "discountOption", "TaricNo", "itemCode", "otherMeasurementUnitQuantity", "otherMeasurementUnitTitle", "notVAT195"
        };

        // Field 3 is the party's role (1 issuer, 2 counterpart, 3 representative, 4 delivery address,
        // 5 loading and 6 delivery address of the delivery note, 7 other correlated entity); field 17
        // is the shipping branch for 5 and 6 and the entity type for 7.
        private static readonly string[] PartyFields =
        {
            null, null, null, null, "Kwdikos", "VatNumber", "Branch", "Country", "Name", "City",
            "Street", "Number", "PostalCode", "Email", "documentIdNo", "supplyAccountNo", "countryDocumentId", null
        };

        private static readonly string[] TaxFields = { null, null, null, null, "TaxId", "TaxType", "TaxCategory", "TaxCategoryUbl", "UnderlyingValue", "TaxAmount", "TaxPercent" };

        private static readonly string[] PaymentFields =
        {
            null, null, null, "aa", "type", "amount", "nspCode", "transactionType", "transactionProperty", "PreloadExpiration",
            "paymentMethodInfo", "tipAmount", "cashback", "transactionId", "tid", "ProvidersUid", "ProviderTimeStamp", "ProvidersSignature", "ProvidersSigningAuthor", "ECRTokenSignature",
            "ECRTokenSigningAuthor", "paymentMark", "ApiKey", "TransactionIdForVoid", "Trans_IdForRefund", "AcqProperty", "Instalments", "IntentTerminal", "Trans_Id", "ServiceIp",
            "ServicePort", "PosIP", "PosPort", "Approved"
        };

        private static readonly string[] PublishFields = { null, null, null, null, "ContractingAuthorityID", "ContractIdentifier", "BudgetType", "Budgetidentifier" };
        private static readonly string[] MarkFields = { null, null, null, null, "Mark" };
        private static readonly string[] TransportFields = { null, null, null, null, "vehicleNumber" };
        private static readonly string[] ErrorFields = { null, null, null, null, "ErrorCode", "ErrorMessage", "ErrorCategory" };

        // Header line: 4 file type, 5 and 6 a date range, and for POS (type 8) 9 terminal, 10
        // installation code, 11 the token answered, 12 card provider (nspCode), 13 acquirer.
        private const int HeaderLength = 14;

        private static T ReadLine<T>(string[] fields, string[] line) where T : new()
        {
            T item = new T();
            for (int i = 0; i < fields.Length && i < line.Length; i++)
            {
                string value = line[i].Trim();
                if (fields[i] == null || value == "")
                    continue;
                var property = typeof(T).GetProperty(fields[i]);
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                object parsed;
                if (type == typeof(string))
                    parsed = value;
                else if (type == typeof(bool))
                    parsed = value == "1" || value.Equals("true", StringComparison.OrdinalIgnoreCase);
                else if (type == typeof(DateTime))
                    parsed = DateTime.Parse(value, CultureInfo.InvariantCulture);
                else if (type.IsEnum)
                    parsed = Enum.ToObject(type, int.Parse(value));
                else
                    parsed = Convert.ChangeType(value.Replace(',', '.'), type, CultureInfo.InvariantCulture);
                property.SetValue(item, parsed);
            }
            return item;
        }

        private static string[] WriteLine(object item, string[] fields, CompanyModel company, string kind, int ordinal)
        {
            string[] line = new string[fields.Length];
            line[0] = company.LegacyId.ToString();
            line[1] = kind;
            line[2] = ordinal.ToString();
            for (int i = 3; i < fields.Length; i++)
            {
                object value = fields[i] == null ? null : item.GetType().GetProperty(fields[i]).GetValue(item);
                line[i] = value switch
                {
                    null => "",
                    bool b => b ? "1" : "0",
                    DateTime d when d == DateTime.MinValue => "",
                    DateTime d => d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                    Enum e => Convert.ToInt32(e).ToString(),
                    IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
                    _ => value.ToString().Replace(';', ','),
                };
            }
            return line;
        }

        /// <summary>
        /// The lines of one invoice in the layout: its key line, then its parties, lines, taxes,
        /// payments and the rest, then its errors.
        /// </summary>
        private static List<string> GetLinesFromInvoice(CompanyModel company, InvoiceModel invoice, int ordinal)
        {
            List<string[]> lines = new List<string[]>();
            string[] key = WriteLine(invoice, InvoiceFields, company, InvoiceKind, ordinal);
            key[9] = invoice.ReceivedDate.ToString("yyyyMMdd");
            key[10] = invoice.ReceivedDate.ToString("HHmmss");
            key[73] = key[20];
            lines.Add(key);

            InvoicePartyModel[] parties = { invoice.Issuer, invoice.CounterPart, invoice.Representative, invoice.DeliveryAddress,
                invoice.otherDeliveryNoteHeader?.loadingAddress, invoice.otherDeliveryNoteHeader?.deliveryAddress };
            int?[] roleValues = { null, null, null, null, invoice.otherDeliveryNoteHeader?.startShippingBranch, invoice.otherDeliveryNoteHeader?.completeShippingBranch };
            for (int role = 1; role <= parties.Length; role++)
            {
                if (parties[role - 1] == null)
                    continue;
                string[] line = WriteLine(parties[role - 1], PartyFields, company, PartyKind, ordinal);
                line[3] = role.ToString();
                line[17] = roleValues[role - 1]?.ToString() ?? "";
                lines.Add(line);
            }
            foreach (InvoiceEntityTypeModel entity in invoice.otherCorrelatedEntities ?? new())
            {
                string[] line = WriteLine(entity.entityData, PartyFields, company, PartyKind, ordinal);
                line[3] = "7";
                line[17] = entity.type.ToString();
                lines.Add(line);
            }
            foreach (InvoiceDetailsModel detail in invoice.Details ?? new())
                lines.Add(WriteLine(detail, DetailFields, company, DetailKind, ordinal));
            foreach (InvoiceTotalTaxesModel tax in invoice.TotalTaxes ?? new())
                lines.Add(WriteLine(tax, TaxFields, company, TaxKind, ordinal));
            foreach (PaymentMethodDetailTypeModel payment in invoice.PaymentMethods ?? new())
                lines.Add(WriteLine(payment, PaymentFields, company, PaymentKind, ordinal));
            if (invoice.PublishDetails != null)
                lines.Add(WriteLine(invoice.PublishDetails, PublishFields, company, PublishKind, ordinal));
            foreach (InvoiceMultipleConnectedMarksModel mark in invoice.multipleConnectedMarks ?? new())
                lines.Add(WriteLine(mark, MarkFields, company, MarkKind, ordinal));
            foreach (InvoiceOtherTransportDetailsModel transport in invoice.otherTransportDetails ?? new())
                lines.Add(WriteLine(transport, TransportFields, company, TransportKind, ordinal));
            foreach (InvoiceErrorModel error in invoice.Errors ?? new())
                lines.Add(WriteLine(error, ErrorFields, company, ErrorKind, ordinal));

            return lines.Select(x => string.Join(";", x)).ToList();
        }

        private static string GetHeaderLine(CompanyModel company, int type, int count)
        {
            string[] line = new string[HeaderLength];
            line[0] = company.LegacyId.ToString();
            line[1] = HeaderKind;
            line[2] = count.ToString();
            line[4] = type.ToString();
            return string.Join(";", line);
        }

        /// <summary>
        /// Writes an answer as a .ans file (code page 1253): for a TCP client into the company's
        /// TcpOutputFolder under the name it asked for, and sends it back through the client;
        /// otherwise into the OutputFolder. Returns the file's path.
        /// </summary>
        private string WriteAnswer(CompanyModel company, int type, List<string> lines, ConnectedObject client)
        {
            string folder = client == null ? company.OutputFolder : company.TcpOutputFolder;
            string name = client != null && !string.IsNullOrEmpty(client.OutputFilename) && client.OutputFilename != "-1"
                ? Path.ChangeExtension(Path.GetFileName(client.OutputFilename), ".ans")
                : $"{company.LegacyId}_{type}_{DateTime.Now:yyyyMMddHHmmss}_{Guid.NewGuid().ToString("N")[..6]}.ans";
            byte[] answer = Encoding.GetEncoding(1253).GetBytes(string.Join("\r\n", lines) + "\r\n");

            string path = name;
            if (!string.IsNullOrEmpty(folder))
            {
                Directory.CreateDirectory(folder);
                path = Path.Combine(folder, name);
                File.WriteAllBytes(path, answer);
            }
            if (client != null)
            {
                ConnectedObject.SendFile(client, answer);
            }
            _repository.SaveLogEvent(company.Id, "Αποστολή απάντησης στο eData", path + "\r\n" + string.Join("\r\n", lines));
            return path;
        }
        #endregion

        /// <summary>
        /// Every invoice of a file: a key line (field 1 = "1") starts one, and the lines after it
        /// up to the next key line belong to it.
        /// </summary>
        public List<InvoiceModel> getInvoicesFromFile(CompanyModel company, string[] content)
        {
            List<InvoiceModel> invoices = new List<InvoiceModel>();
            InvoiceModel invoice = null;
            foreach (string row in content)
            {
                string[] line = row.Split(';');
                if (line.Length < 2 || (invoice == null && line[1] != InvoiceKind))
                    continue;
                switch (line[1])
                {
                    case InvoiceKind:
                        invoice = GetInvoiceFromLine(line);
                        invoice.CompanyId = company.Id;
                        invoice.LogEvents.Add(new LogEventModel(DateTime.Now, "Παραλαβή παραστατικού από eData", row, company.Id));
                        invoices.Add(invoice);
                        break;
                    case DetailKind:
                        invoice.Details.Add(ReadLine<InvoiceDetailsModel>(DetailFields, line));
                        break;
                    case PartyKind:
                        SetParty(invoice, line);
                        break;
                    case TaxKind:
                        (invoice.TotalTaxes ??= new()).Add(ReadLine<InvoiceTotalTaxesModel>(TaxFields, line));
                        break;
                    case PaymentKind:
                        (invoice.PaymentMethods ??= new()).Add(ReadLine<PaymentMethodDetailTypeModel>(PaymentFields, line));
                        break;
                    case PublishKind:
                        invoice.PublishDetails = ReadLine<InvoicePublishDetailsModel>(PublishFields, line);
                        break;
                    case MarkKind:
                        (invoice.multipleConnectedMarks ??= new()).Add(ReadLine<InvoiceMultipleConnectedMarksModel>(MarkFields, line));
                        break;
                    case TransportKind:
                        (invoice.otherTransportDetails ??= new()).Add(ReadLine<InvoiceOtherTransportDetailsModel>(TransportFields, line));
                        break;
                    case ErrorKind:
                        (invoice.Errors ??= new()).Add(ReadLine<InvoiceErrorModel>(ErrorFields, line));
                        break;
                }
            }
            return invoices;
        }

        private static void SetParty(InvoiceModel invoice, string[] line)
        {
            InvoicePartyModel party = ReadLine<InvoicePartyModel>(PartyFields, line);
            int roleValue = line.Length > 17 && line[17].Trim() != "" ? int.Parse(line[17]) : 0;
            switch (line[3].Trim())
            {
                case "1": invoice.Issuer = party; break;
                case "2": invoice.CounterPart = party; break;
                case "3": invoice.Representative = party; break;
                case "4": invoice.DeliveryAddress = party; break;
                case "5":
                    invoice.otherDeliveryNoteHeader ??= new InvoiceOtherDeliveryNoteHeaderModel();
                    invoice.otherDeliveryNoteHeader.loadingAddress = party;
                    invoice.otherDeliveryNoteHeader.startShippingBranch = roleValue;
                    break;
                case "6":
                    invoice.otherDeliveryNoteHeader ??= new InvoiceOtherDeliveryNoteHeaderModel();
                    invoice.otherDeliveryNoteHeader.deliveryAddress = party;
                    invoice.otherDeliveryNoteHeader.completeShippingBranch = roleValue;
                    break;
                case "7":
                    (invoice.otherCorrelatedEntities ??= new()).Add(new InvoiceEntityTypeModel { type = roleValue, entityData = party });
                    break;
            }
        }

        /// <summary>
        /// The first invoice of a single-invoice file (type 9).
        /// </summary>
        public InvoiceModel getInvoiceFromFile(CompanyModel company, string[] content)
        {
            return getInvoicesFromFile(company, content).FirstOrDefault();
        }

        /// <summary>
        /// An invoice from its key line alone, without its other lines and company.
        /// </summary>
        public InvoiceModel GetInvoiceFromLine(string[] lineArray)
        {
            InvoiceModel invoice = ReadLine<InvoiceModel>(InvoiceFields, lineArray);
            invoice.ReceivedDate = DateTime.ParseExact(lineArray[9] + lineArray[10], "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
            invoice.Details = new List<InvoiceDetailsModel>();
            invoice.LogEvents = new List<LogEventModel>();
            if (invoice.Status == MyDataStatus.Undefined)
                invoice.Status = MyDataStatus.ReceivedLegacy;
            return invoice;
        }

        public InvoiceModel IsInvoiceInDatabase(int companyLegacyId, int system, DateTime date, int kinisi, string parast, int katax, DateTime receivedDate)
        {
            return _repository.IsInvoiceInDatabaseTCP(companyLegacyId, system, date, kinisi, parast, katax, receivedDate);
        }

        /// <summary>
        /// Stores a new invoice with its lines, parties and log; one already stored is updated.
        /// </summary>
        public void SaveInvoiceToDatabaseTCP(InvoiceModel invoice)
        {
            if (invoice.Id == 0)
                _repository.SaveInvoice(invoice);
            else
                _repository.UpdateInvoice(invoice);
        }

        /// <summary>
        /// The answer to a file: a header line with the file type, then every invoice in the
        /// layout with the outcome set on it (Status, Mark, Uid, QrUrl, errors...).
        /// </summary>
        public void ReplyToLegacy(CompanyModel company, int type, List<InvoiceModel> invoices, ConnectedObject client = null)
        {
            List<string> lines = new List<string> { GetHeaderLine(company, type, invoices.Count) };
            for (int i = 0; i < invoices.Count; i++)
                lines.AddRange(GetLinesFromInvoice(company, invoices[i], i + 1));
            WriteAnswer(company, type, lines, client);
        }

        public void ReplyToLegacy(List<InvoiceModel> invoices, CompanyModel company, LogEventService logEventService)
        {
            ReplyToLegacy(company, 0, invoices);
        }

        public void ReplyToLegacyTCP(InvoiceModel invoice, CompanyModel company, LogEventService logEventService, int type, InvoiceContext context = null, ConnectedObject client = null)
        {
            ReplyToLegacyTCP(invoice, company, logEventService, type, false, context, client);
        }

        /// <summary>
        /// Stores the outcome set on the invoice (on the caller's context) and answers with it.
        /// </summary>
        public void ReplyToLegacyTCP(InvoiceModel invoice, CompanyModel company, LogEventService logEventService, int type, bool resend, InvoiceContext context = null, ConnectedObject client = null)
        {
            List<InvoiceModel> invoices = new List<InvoiceModel>();
            if (invoice != null)
            {
                if (context != null)
                    _repository.UpdateInvoiceTCPAsync(invoice, context).Wait();
                invoices.Add(invoice);
            }
            ReplyToLegacy(company, type, invoices, client);
        }

        public InvoiceModel GetinvoiceFromLegacyTCP(CompanyModel company, LogEventService logEventService, int type, string[] content, string fileName)
        {
            logEventService.SaveLogEvent(new LogEventModel(DateTime.Now, "Παραλαβή αρχείου από eData", fileName + "\r\n" + string.Join("\r\n", content), company.Id));
            return getInvoiceFromFile(company, content);
        }

        /// <summary>
        /// Brings the files over from the company's FTP server when it has one, then stores the
        /// invoices of the named file in the input folder that are not stored yet and removes the
        /// file with its .ok.
        /// </summary>
        public void GetinvoicesFromLegacy(CompanyModel company, LogEventService logEventService, string fileName)
        {
            if (company.HasFtp)
                new FtpConnectionService(company, "ims", "ok").TransferFilesToLocal();
            if (string.IsNullOrEmpty(fileName))
                return;

            string path = Path.Combine(company.InputFolder, fileName);
            string[] content = File.ReadAllLines(path, Encoding.GetEncoding(1253));
            logEventService.SaveLogEvent(new LogEventModel(DateTime.Now, "Παραλαβή αρχείου από eData", path + "\r\n" + string.Join("\r\n", content), company.Id));
            foreach (InvoiceModel invoice in getInvoicesFromFile(company, content))
            {
                if (IsInvoiceInDatabase(company.LegacyId, invoice.System, invoice.Date, invoice.Kinisi, invoice.Parast, invoice.Katax, invoice.ReceivedDate) == null)
                    SaveInvoiceToDatabaseTCP(invoice);
            }
            File.Delete(path);
            File.Delete(Path.ChangeExtension(path, ".ok"));
        }

        /// <summary>
        /// Sends every stored invoice still as received from the accounting program to myDATA and
        /// stores the outcome.
        /// </summary>
        public List<InvoiceModel> SendInvoicesToMyData(CompanyModel company)
        {
            List<InvoiceModel> invoices = _repository.GetInvoicesByStatus(company.Id, MyDataStatus.ReceivedLegacy, false, false, false);
            invoices.AddRange(_repository.GetInvoicesByStatus(company.Id, MyDataStatus.ReceivedLegacy, true, false, false));
            foreach (InvoiceModel invoice in invoices)
            {
                try
                {
                    XDocument xmlDoc = XDocument.Parse(SendInvoiceToMyDataTCP(company, invoice, new InvoiceContext()));
                    if (xmlDoc.Descendants("statusCode").FirstOrDefault()?.Value == "Success")
                    {
                        invoice.Mark = long.Parse(xmlDoc.Descendants("invoiceMark").FirstOrDefault()?.Value);
                        invoice.Uid = xmlDoc.Descendants("invoiceUid").FirstOrDefault()?.Value;
                        invoice.QrUrl = xmlDoc.Descendants("qrUrl").FirstOrDefault()?.Value;
                        invoice.Status = MyDataStatus.OkMyData;
                    }
                    else
                    {
                        invoice.Status = MyDataStatus.ErrorFromMyData;
                    }
                }
                catch
                {
                    invoice.Status = MyDataStatus.ErrorFromMyData;
                }
                InvoiceDatabase.UpdateInvoiceMyDataFields(invoice, invoice.Uid, invoice.Mark, invoice.QrUrl, invoice.Status);
            }
            return invoices;
        }

        /// <summary>
        /// Sends stored invoices again (file type 4).
        /// </summary>
        public void ResendReplyToLegacy(List<InvoiceModel> invoices, CompanyModel company, LogEventService logEventService)
        {
            ReplyToLegacy(company, 4, invoices);
        }

        /// <summary>
        /// Hands third-party invoices to the accounting program (file type 2), whole.
        /// </summary>
        public void SendIncomingToLegacy(List<InvoiceModel> invoices, CompanyModel company, LogEventService logEventService, ConnectedObject client = null)
        {
            ReplyToLegacy(company, 2, invoices ?? new List<InvoiceModel>(), client);
        }

        public string SyncWithLegacyDatabase(List<InvoiceModel> invoices, CompanyModel company, DateTime from, DateTime till, LogEventService logEventService)
        {
            return SyncWithLegacyDatabaseNew(invoices, company, from, till, logEventService);
        }

        /// <summary>
        /// Sends the company's stored invoices of the range with their outcome, so the accounting
        /// program can bring its records in line; returns the text shown to the user.
        /// </summary>
        public string SyncWithLegacyDatabaseNew(List<InvoiceModel> invoices, CompanyModel company, DateTime from, DateTime till, LogEventService logEventService, ConnectedObject client = null)
        {
            ReplyToLegacy(company, 4, invoices, client);
            return $"Στάλθηκαν {invoices.Count} παραστατικά στο eData για το διάστημα {from:dd/MM/yyyy} - {till:dd/MM/yyyy}.";
        }

        /// <summary>
        /// Answers a POS request (file type 8): its header line with the token in field 11.
        /// </summary>
        public void ReplyToLegacyPOS(CompanyModel company, string[] content, string token, ConnectedObject client)
        {
            string[] line = content[0].Split(';');
            if (line.Length < HeaderLength)
                Array.Resize(ref line, HeaderLength);
            line[11] = token;
            WriteAnswer(company, 8, new List<string> { string.Join(";", line) }, client);
        }

        /// <summary>
        /// A file whose type is not known: logged and answered with an error line.
        /// </summary>
        public void FileTypeMissingError(CompanyModel company, string fileName)
        {
            string message = "Άγνωστος τύπος αρχείου: " + Path.GetFileName(fileName);
            _repository.SaveLogEvent(company.Id, "Άγνωστος τύπος αρχείου", fileName);
            string[] error = WriteLine(new InvoiceErrorModel { ErrorMessage = message }, ErrorFields, company, ErrorKind, 0);
            WriteAnswer(company, -1, new List<string> { GetHeaderLine(company, -1, 0), string.Join(";", error) }, null);
        }
    }
}
