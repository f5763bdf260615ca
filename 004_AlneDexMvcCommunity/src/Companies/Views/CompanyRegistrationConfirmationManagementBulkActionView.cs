/*
 * Concrete bulk action view; the generated base class binds its form and table.
 */
namespace AlneDex.Mvc.Community.Companies.Views {
    using AlneDex.Mvc.Community.Companies.Views.Generated;
    
    
    public class CompanyRegistrationConfirmationManagementBulkActionView : CompanyRegistrationConfirmationManagementBulkActionViewGenerated {
    }
}
