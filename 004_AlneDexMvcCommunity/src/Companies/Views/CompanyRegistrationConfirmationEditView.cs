/*
 * Concrete confirmation edit view whose control fields are set by its generated base.
 */
namespace AlneDex.Mvc.Community.Companies.Views {
    using AlneDex.Mvc.Community.Companies.Views.Generated;
    
    
    public class CompanyRegistrationConfirmationEditView : CompanyRegistrationConfirmationEditViewGenerated {
    }
}
