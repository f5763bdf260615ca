// Stand-in for the product's own code (not in the first commit): the company data search dialog's concrete controller, which the
// Tendering area's contract notice management opens (ControllerName "CompanyDataSearchView"); its generated piece holds the whole screen.
namespace AlneDex.Mvc.Community.Companies.Controllers
{
    public class CompanyDataSearchViewController : Generated.CompanyDataSearchViewControllerGenerated
    {
    }
}
