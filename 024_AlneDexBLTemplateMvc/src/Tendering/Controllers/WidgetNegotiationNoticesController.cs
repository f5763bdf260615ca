/*
 * Concrete widget controller exported for composition as a ControllerBase, with a new instance for
 * each import; it keeps the base's URL and adds no view actions.
 */
using System.ComponentModel.Composition;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	[Export(typeof(ControllerBase))]
	[ExportMetadata("ExportTypeIdentity", "AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetNegotiationNoticesController")]
	[PartCreationPolicy(CreationPolicy.NonShared)]
	public partial class WidgetNegotiationNoticesController : WidgetNegotiationNoticesControllerGenerated 
	{
        /// <summary>
        /// Returns the base URL unchanged.
        /// </summary>
        protected override string GetIndexHyperLink()
        {
            return base.GetIndexHyperLink();
        }

		/// <summary>
		/// Empty body: no view actions are added for this widget.
		/// </summary>
		public override void InitializeViewActions()
        {
        }
    }
}
