/*
 * Adds nothing; every control field and its ViewData binding come from
 * CompanyTypeEditViewGenerated.
 */
namespace AlneDex.Mvc.Community.Companies.Views
{
    public class CompanyTypeEditView : Generated.CompanyTypeEditViewGenerated
    {
    }
}
