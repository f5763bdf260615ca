/*
 * Declares the concrete certificate-request management controller, which adds no members and takes
 * all behaviour from its generated base.
 */
namespace AlneDex.Mvc.Community.Users.Controllers
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using AlneDex.Mvc.Community.Users.Models;
    using AlneDex.Mvc.Community.Users.Controllers.Generated;

    public class CertificateRequestManagementController : CertificateRequestManagementControllerGenerated
    {
    }
}
