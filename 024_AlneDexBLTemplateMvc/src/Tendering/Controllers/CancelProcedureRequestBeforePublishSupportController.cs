/*
 * Extends the generated base controller without adding any behaviour of its own.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public class CancelProcedureRequestBeforePublishSupportController : CancelProcedureRequestBeforePublishSupportControllerGenerated
	{
        /// <summary>
        /// Empty body, so construction does only what the base constructor does.
        /// </summary>
        public CancelProcedureRequestBeforePublishSupportController()
        { }
	}
}
