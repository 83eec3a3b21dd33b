using zenroRia.Models;
using System.Collections.Generic;

namespace zenroRia.IRepositories
{
    /// <summary>
    /// Company data access. Companies have an internal id and a separate legacy id from the local
    /// accounting system.
    /// </summary>
    public interface ICompanyRepository
    {
        CompanyModel GetCompanyById(int id);
        List<CompanyModel> GetAllCompanies();
        List<CompanyModel> GetCompaniesByStatus(bool active);
        void AddCompany(CompanyModel company);
        void UpdateCompany(CompanyModel company);
        /// <summary>
        /// Overload that receives both the new and the previous state of the company.
        /// </summary>
        void UpdateCompany(CompanyModel newCompany, CompanyModel oldCompany);
        void DeleteCompany(CompanyModel company);
        /// <summary>
        /// Looks up by the accounting system's id rather than the internal key.
        /// </summary>
        CompanyModel GetCompanyByLegacyId(int id);
        void DeleteInvoices(CompanyModel company);
        void DeleteLogevents(CompanyModel company);

    }
}
