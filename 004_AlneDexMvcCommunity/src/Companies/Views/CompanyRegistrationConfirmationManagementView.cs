/*
 * Concrete management view; its form and table fields come from the generated base.
 */
namespace AlneDex.Mvc.Community.Companies.Views {
    using AlneDex.Mvc.Community.Companies.Views.Generated;
    
    
    public class CompanyRegistrationConfirmationManagementView : CompanyRegistrationConfirmationManagementViewGenerated {
    }
}
