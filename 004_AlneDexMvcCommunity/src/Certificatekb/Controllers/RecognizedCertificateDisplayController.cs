using Microsoft.VisualBasic;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Security;
using AlneDex.Mvc.Community.Certificatekb.Controllers.Generated;
using AlneDex.Mvc.Community.Certificatekb.Models;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers
{
    /// <summary>
    /// This class defines the behaviors related to the RecognizedCertificateDisplay screen
    ///</summary>
    public partial class RecognizedCertificateDisplayController : RecognizedCertificateDisplayControllerGenerated
    {
    }
}
