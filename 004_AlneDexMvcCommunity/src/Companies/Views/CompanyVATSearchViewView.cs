/*
 * Adds nothing; every control field and its ViewData binding come from
 * CompanyVATSearchViewViewGenerated.
 */
namespace AlneDex.Mvc.Community.Companies.Views
{
    public class CompanyVATSearchViewView : Generated.CompanyVATSearchViewViewGenerated
    {
    }
}
