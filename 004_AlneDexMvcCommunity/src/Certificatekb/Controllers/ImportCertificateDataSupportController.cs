using AlneDex.Mvc.Community.Certificatekb.Models;
using Alnedex = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers
{
    /// <summary>
    /// ImportCertificateDataSupportController controller class
    /// </summary>
    public class ImportCertificateDataSupportController : Generated.ImportCertificateDataSupportControllerGenerated
    {

    }
}
