using AlneDex.Mvc.Community.Certificatekb.Models;
using Alnedex = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers
{
    /// <summary>
    /// AddIssuerSupportController controller class
    /// </summary>
    public class AddIssuerSupportController : Generated.AddIssuerSupportControllerGenerated
    {

    }
}
