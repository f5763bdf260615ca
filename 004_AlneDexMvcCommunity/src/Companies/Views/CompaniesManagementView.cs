/*
 * Concrete view page; its control fields come from the generated base.
 */
namespace AlneDex.Mvc.Community.Companies.Views {
    using AlneDex.Mvc.Community.Companies.Views.Generated;
    
    
    public class CompaniesManagementView : CompaniesManagementViewGenerated {
    }
}
