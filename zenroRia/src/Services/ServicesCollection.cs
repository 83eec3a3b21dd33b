/*
 * Builds the company, log-event, invoice and update services in one place. The three
 * repository-backed services wrap the same InvoiceContext instance, so they share its state. The
 * parameterless constructor leaves every service property null.
 */
using zenroRia.Database;
using zenroRia.IRepositories;

namespace zenroRia.Services
{
    public class ServicesCollection
    {
        public CompanyService CompanyService { get; private set; }

        public LogEventService LogEventService { get; private set; }

        public InvoiceService InvoiceService { get; private set; }

        public CheckForUpdateService UpdateService { get; private set; }

        public ServicesCollection(InvoiceContext context)
        {
            CompanyService = new CompanyService(new CompanyDatabase(context));
            LogEventService = new LogEventService(new LogEventDatabase(context));
            InvoiceService = new InvoiceService(new InvoiceDatabase(context));
            UpdateService = new CheckForUpdateService();
        }

        public ServicesCollection() { }
    }
}
