// Stand-in for the product's own code (no part holds it): the constants of the marketplace Tendering screens that part 024's opening
// phases configuration names (its screen code). The first commit shows no value for it: it is given as its own name (no value made up).
namespace AlneDex.Mvc.Marketplace.Tendering.Controllers
{
    public static class Constants
    {
        public const string ScreenCode = "ScreenCode";
    }
}
