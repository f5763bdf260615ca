using AlneDex.Mvc.Community.Certificatekb.Models;
using Alnedex = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers
{
    /// <summary>
    /// AddDriverSupportController controller class
    /// </summary>
    public class AddDriverSupportController : Generated.AddDriverSupportControllerGenerated
    {

    }
}
