/*
 * Concrete search view; element binding is inherited from the generated base.
 */
namespace AlneDex.Mvc.Community.Companies.Views {
    using AlneDex.Mvc.Community.Companies.Views.Generated;
    
    
    public class CompanyDataSearchViewView : CompanyDataSearchViewViewGenerated {
    }
}
