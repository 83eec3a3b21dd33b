using zenroRia.Models;

namespace zenroRia.Services
{
    public class MellonRequestService
    {
        public MellonRequestService(CompanyModel company, string apiKey, int acqProperty)
        {
        }

        public string GetRedeem(string installationId) => throw new NotImplementedException();

        public string TransactionIntentByID(string transactionId) => throw new NotImplementedException();
    }
}
