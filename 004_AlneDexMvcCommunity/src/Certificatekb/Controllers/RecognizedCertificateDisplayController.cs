using EnsureThat;
using Microsoft.VisualBasic;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Security;
using AlneDex.Mvc.Community.Certificatekb.Controllers.Generated;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Services.Community.Contracts.Community.ContractToImplement;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;
using UploadedDocument = AlneDex.CommonBusiness.Services.Contracts.UploadedDocument;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers
{
    /// <summary>
    /// This class defines the behaviors related to the RecognizedCertificateDisplay screen
    ///</summary>
    public partial class RecognizedCertificateDisplayController : RecognizedCertificateDisplayControllerGenerated
    {
    }
}
