/*
 * Concrete creator for the envelopes include of the procedure edit page; all loading comes from
 * its generated base, which offers InitIncludeModel for overriding.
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
    public class ProcedureEditEnvelopesModelCreator : ProcedureEditEnvelopesModelCreatorGenerated
    {
        /// <summary>
        /// Hands the parent procedure edit model to the base for later LoadModel calls.
        /// </summary>
        public ProcedureEditEnvelopesModelCreator(ProcedureEditModel parentModel) : base(parentModel) { }
    }
}
