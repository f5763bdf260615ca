using Alnedex = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers
{
    /// <summary>
    /// RecognizedCertificateGenericDataEditController controller class
    /// </summary>
    public class RecognizedCertificateGenericDataEditController : Generated.RecognizedCertificateGenericDataEditControllerGenerated
    {

    }
}
