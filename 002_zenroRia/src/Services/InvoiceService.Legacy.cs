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

        public List<InvoiceModel> getInvoicesFromFile(CompanyModel company, string[] content) => throw new NotImplementedException();

        public InvoiceModel getInvoiceFromFile(CompanyModel company, string[] content) => throw new NotImplementedException();

        public InvoiceModel GetInvoiceFromLine(string[] lineArray) => throw new NotImplementedException();

        public InvoiceModel IsInvoiceInDatabase(int companyLegacyId, int system, DateTime date, int kinisi, string parast, int katax, DateTime receivedDate)
        {
            return _repository.IsInvoiceInDatabaseTCP(companyLegacyId, system, date, kinisi, parast, katax, receivedDate);
        }

        public void SaveInvoiceToDatabaseTCP(InvoiceModel invoice) => throw new NotImplementedException();

        public void ReplyToLegacy(CompanyModel company, int type, List<InvoiceModel> invoices, ConnectedObject client = null) => throw new NotImplementedException();

        public void ReplyToLegacy(List<InvoiceModel> invoices, CompanyModel company, LogEventService logEventService) => throw new NotImplementedException();

        public void ReplyToLegacyTCP(InvoiceModel invoice, CompanyModel company, LogEventService logEventService, int type, InvoiceContext context = null, ConnectedObject client = null) => throw new NotImplementedException();

        public void ReplyToLegacyTCP(InvoiceModel invoice, CompanyModel company, LogEventService logEventService, int type, bool resend, InvoiceContext context = null, ConnectedObject client = null) => throw new NotImplementedException();

        public InvoiceModel GetinvoiceFromLegacyTCP(CompanyModel company, LogEventService logEventService, int type, string[] content, string fileName) => throw new NotImplementedException();

        public void GetinvoicesFromLegacy(CompanyModel company, LogEventService logEventService, string fileName) => throw new NotImplementedException();

        public List<InvoiceModel> SendInvoicesToMyData(CompanyModel company) => throw new NotImplementedException();

        public void ResendReplyToLegacy(List<InvoiceModel> invoices, CompanyModel company, LogEventService logEventService) => throw new NotImplementedException();

        public void SendIncomingToLegacy(List<InvoiceModel> invoices, CompanyModel company, LogEventService logEventService, ConnectedObject client = null) => throw new NotImplementedException();

        public string SyncWithLegacyDatabase(List<InvoiceModel> invoices, CompanyModel company, DateTime from, DateTime till, LogEventService logEventService) => throw new NotImplementedException();

        public string SyncWithLegacyDatabaseNew(List<InvoiceModel> invoices, CompanyModel company, DateTime from, DateTime till, LogEventService logEventService, ConnectedObject client = null) => throw new NotImplementedException();

        public void ReplyToLegacyPOS(CompanyModel company, string[] content, string token, ConnectedObject client) => throw new NotImplementedException();

        public void FileTypeMissingError(CompanyModel company, string fileName) => throw new NotImplementedException();
    }
}
