/*
 * Concrete creator for the attestation documents include of the procedure edit page; it adds
 * nothing of its own and takes all loading from its generated base.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Common;
using Fenlalio.CommonLibrary.MvcLib.Html;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public class ProcedureEditAttestationDocumentsModelCreator : ProcedureEditAttestationDocumentsModelCreatorGenerated
    {
        /// <summary>
        /// Passes the parent procedure edit model to the base, which keeps it for every later
        /// LoadModel call.
        /// </summary>
        public ProcedureEditAttestationDocumentsModelCreator(ProcedureEditModel parentModel) : base(parentModel) { }
    }
}
