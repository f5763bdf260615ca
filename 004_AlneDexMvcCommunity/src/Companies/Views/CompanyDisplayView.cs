/*
 * Concrete display view; all of its members come from the generated base.
 */
namespace AlneDex.Mvc.Community.Companies.Views {
    using AlneDex.Mvc.Community.Companies.Views.Generated;
    
    
    public class CompanyDisplayView : CompanyDisplayViewGenerated {
    }
}
