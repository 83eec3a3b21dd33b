/*
 * Thin service over ICompanyRepository. Every method forwards its arguments unchanged to the
 * repository method of the same name and returns its result. It adds no validation, caching or
 * error handling, so behaviour on missing ids or failures is whatever the repository does.
 */
using zenroRia.IRepositories;
using zenroRia.Models;

namespace zenroRia.Services
{
    public class CompanyService
    {
        private ICompanyRepository _repository;
        public CompanyService(ICompanyRepository repository)
        {
            _repository = repository;
        }

        public CompanyModel GetCompanyById(int id)
        {
            return _repository.GetCompanyById(id);
        }

        public List<CompanyModel> GetAllCompanies()
        {
            return _repository.GetAllCompanies();
        }

        public List<CompanyModel> GetCompaniesByStatus(bool active)
        {
            return _repository.GetCompaniesByStatus(active);
        }

        public void AddCompany(CompanyModel company)
        {
            _repository.AddCompany(company);
        }

        public void UpdateCompany(CompanyModel company)
        {
            _repository.UpdateCompany(company);
        }

        /// <summary>
        /// Forwards both objects; which one the repository treats as current is decided there.
        /// </summary>
        public void UpdateCompany(CompanyModel newCompany, CompanyModel oldCompany)
        {
            _repository.UpdateCompany(newCompany, oldCompany);
        }



        public void DeleteCompany(CompanyModel company)
        {
            _repository.DeleteCompany(company);
        }

        /// <summary>
        /// DeleteInvoices and DeleteLogevents are separate calls from DeleteCompany; nothing here
        /// runs them together or in any order.
        /// </summary>
        public void DeleteInvoices(CompanyModel company)
        {
            _repository.DeleteInvoices(company);
        }

        public void DeleteLogevents(CompanyModel company)
        {
            _repository.DeleteLogevents(company);
        }

        public CompanyModel GetCompanyByLegacyId(int id)
        {
            return _repository.GetCompanyByLegacyId(id);
        }
    }
}
