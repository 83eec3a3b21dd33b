using zenroRia.IRepositories;
using zenroRia.Models;
using Microsoft.EntityFrameworkCore;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace zenroRia.Database
{
    /// <summary>
    /// EF Core repository for companies. Each method that writes saves at once on the shared
    /// context.
    /// </summary>
    public class CompanyDatabase : ICompanyRepository
    {
        private InvoiceContext _context;

        public CompanyDatabase(InvoiceContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Create a new company or update the existing one
        /// </summary>
        public void AddCompany(CompanyModel company)
        {
            // The lookup attaches the stored row to the context. The clear that follows detaches
            // it, so attaching the passed-in instance does not clash with a second tracked entity
            // that has the same key.
            CompanyModel existingCompany = _context.Companies.FirstOrDefault(x => x.Id == company.Id);
            // Clearing discards every tracked change in this context, including unsaved work from
            // other callers.
            _context.ChangeTracker.Clear();
            if (existingCompany == null)
                _context.Companies.Add(company);
            else
                _context.Companies.Update(company);

            _context.SaveChanges();
        }

        /// <summary>
        /// Delete a specific company
        /// </summary>
        public void DeleteCompany(CompanyModel company)
        {
            _context.Companies.Remove(company);
            _context.SaveChanges();
        }

        /// <summary>
        /// Removes every invoice whose CompanyId matches. The cascade rules in InvoiceContext also
        /// remove the dependent rows that EF tracks; the errors, whose foreign key has no cascade,
        /// are loaded and removed with them.
        /// </summary>
        public void DeleteInvoices(CompanyModel company)
        {
            var invoicesToDelete = _context.Invoices.Include(i => i.Errors).Where(i => i.CompanyId == company.Id).ToList();
            _context.InvoiceErrors.RemoveRange(invoicesToDelete.SelectMany(i => i.Errors));
            _context.Invoices.RemoveRange(invoicesToDelete);
            _context.SaveChanges();
        }

        public void DeleteLogevents (CompanyModel company)
        {
            var logeventsToDelete = _context.LogEvents.Where(i => i.CompanyId == company.Id);
            _context.LogEvents.RemoveRange(logeventsToDelete);
            _context.SaveChanges();
        }

        /// <summary>
        /// Get all companies
        /// </summary>
        public List<CompanyModel> GetAllCompanies()
        {
            return _context.Companies.ToList();
        }

        /// <summary>
        /// Get all companies with the given active status
        /// </summary>
        public List<CompanyModel> GetCompaniesByStatus(bool active)
        {
            return _context.Companies.Where(x => x.Active == active).ToList();
        }

        /// <summary>
        /// Get a specific company by Id.
        /// </summary>
        public CompanyModel GetCompanyById(int id)
        {
            // Find checks entities already tracked before going to the database, so it can return
            // an instance changed in memory but not yet saved.
            return _context.Companies.Find(id);
        }

        public CompanyModel GetCompanyByLegacyId(int id)
        {
            return _context.Companies.Where(x => x.LegacyId == id).FirstOrDefault();
        }

        /// <summary>
        /// Update the specified Company
        /// </summary>
        public void UpdateCompany(CompanyModel company)
        {
            _context.Companies.Update(company);
            _context.SaveChanges();
        }

        /// <summary>
        /// Update a specific company based on company model.
        /// </summary>
        public void UpdateCompany(CompanyModel newCompany, CompanyModel oldCompany)
        {
            // Copies scalar values from newCompany onto the tracked oldCompany, so only columns
            // that changed are updated. oldCompany must be tracked by this context.
            _context.Entry(oldCompany).CurrentValues.SetValues(newCompany);
            _context.SaveChanges();
        }

        /// <summary>
        /// Opens a test connection without selecting a database, so the database argument is never
        /// used. Errors come back in errorMessage instead of being thrown.
        /// </summary>
        public static bool CheckMySqlConnection(string server, string port, string database, string username, string password, out string errorMessage)
        {
            errorMessage = string.Empty;
            string connectionString = $"Server={server};Port={port};Uid={username};Pwd={password};Allow User Variables=true";

            using (MySqlConnection conn = new MySqlConnection(connectionString))
            {
                try
                {
                    conn.Open();
                    return true; // Connection is successful
                }
                catch (MySqlException e)
                {
                    errorMessage = $"Σφάλμα σύνδεσης MySQL: {e.Message}";
                    return false; // Connection failed
                }
                catch (Exception ex)
                {
                    errorMessage = $"Γενικό σφάλμα: {ex.Message}";
                    return false; // General failure
                }
            }
        }

    }
}
