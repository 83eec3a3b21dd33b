using zenroRia.Database;
using zenroRia.Models;

namespace zenroRia.Services
{
    // The exchange with myDATA.
    public partial class InvoiceService
    {
        public string SendInvoiceToMyDataTCP(CompanyModel company, InvoiceModel invoice, InvoiceContext context) => throw new NotImplementedException();

        public void CancelInvoice(List<InvoiceModel> invoices, CompanyModel company, LogEventService logEventService, int type = 0, ConnectedObject client = null) => throw new NotImplementedException();

        public void CancelManualInvoice(List<InvoiceModel> invoices, CompanyModel company, LogEventService logEventService) => throw new NotImplementedException();

        public List<InvoiceModel> GetInvoicesFromMyData(CompanyModel company, DateTime from, DateTime till, LogEventService logEventService) => throw new NotImplementedException();

        public Result<List<InvoiceModel>> GetInvoicesToSync(CompanyModel company, LogEventService logEventService) => throw new NotImplementedException();
    }

    /// <summary>
    /// A value, or the error that stopped it.
    /// </summary>
    public class Result<T>
    {
        public T Ok { get; init; }
        public string Err { get; init; }
        public bool IsErr => Err != null;
    }
}
