using zenroRia.Models;
using zenroRia.Models.json;

namespace zenroRia.Services
{
    // The exchange with the e-invoicing provider.
    public partial class InvoiceService
    {
        public void SendInvoiceToParochosTCP(CompanyModel company, InvoiceModel invoice, bool withPdf, byte[] pdf) => throw new NotImplementedException();

        public InvoicesParochosDoc GetJsonFromInvoice(InvoiceModel invoice) => throw new NotImplementedException();

        public void SendSubmitPayment(InvoiceModel invoice, CompanyModel company, ProviderRequestService provider) => throw new NotImplementedException();
    }
}
