/*
 * Adds nothing; every control field and its ViewData binding come from
 * CompanyTypeProfileEditViewGenerated.
 */
namespace AlneDex.Mvc.Community.Companies.Views
{
    public class CompanyTypeProfileEditView : Generated.CompanyTypeProfileEditViewGenerated
    {
    }
}
