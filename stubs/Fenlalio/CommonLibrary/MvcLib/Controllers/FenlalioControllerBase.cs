// Stand-in for the maker's framework: the base of every controller of the product.
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    using System.Web.Mvc;

    public abstract class FenlalioControllerBase : Controller
    {
    }
}
