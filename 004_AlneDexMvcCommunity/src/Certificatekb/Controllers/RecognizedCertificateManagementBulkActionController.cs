namespace AlneDex.Mvc.Community.Certificatekb.Controllers
{
    using AlneDex.Services.Community.Contracts.Certificatekb;
    using AlneDex.Mvc.Community.Certificatekb.Controllers.Generated;
    using AlneDex.Mvc.Community.Certificatekb.Models;
    using System.Web.Mvc;

    /// <summary>
    /// Controller RecognizedCertificateManagementBulkActionController
    /// </summary>
    public class RecognizedCertificateManagementBulkActionController
        : RecognizedCertificateManagementBulkActionControllerGenerated
    {
    }
}
