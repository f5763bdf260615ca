/*
 * Serves four blocks of the opportunity grids page, each rendered on its own. Each override runs
 * the base block logic, initializes one div element and renders it through an HtmlTextWriter from
 * CreateHtmlTextWriter. It then returns an EmptyResult, because the markup has gone through the
 * writer rather than through a view result.
 */
using System.Web;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public class OpportunityWorkAreaSpecificAreaGridsController : Generated.OpportunityWorkAreaSpecificAreaGridsControllerGenerated
	{
		public OpportunityWorkAreaSpecificAreaGridsController()
		{
		}

		public override bool IsSupportController
		{
			// Always true for this controller, whatever the base class returns.
			get { return true; }
		}

		override protected ActionResult ContractsBlockInternal()
		{
			//	Init document elements
			base.ContractsBlockInternal();
			InitializeContractsDivElement();
			// The using block disposes the writer as soon as the div has been rendered.
			using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
			{
				_divContractsDiv.Render(writer);
			}
			// Nothing more is produced, since the output was written by Render above.
			return new EmptyResult();
		}
		
		override protected ActionResult OpportunityDossierNoAccessBlockInternal()
		{
			//	Init document elements
			base.OpportunityDossierNoAccessBlockInternal();
			InitializeWidgetOpportunityDossierNoAccessElement();
			using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
			{
				_divWidgetOpportunityDossierNoAccess.Render(writer);
			}
			return new EmptyResult();
		}

		override protected ActionResult EAuctionBlockInternal()
		{
			//	Init document elements
			base.EAuctionBlockInternal();
			InitializeEAuctionDivElement();
			using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
			{
				_divEAuctionDiv.Render(writer);
			}
			return new EmptyResult();
		}

		override protected ActionResult RepliesWidgetBlockInternal()
		{
			//	Init document elements
			base.RepliesWidgetBlockInternal();
			InitializeRepliesWidgetDivElement();
			using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
			{
				_divRepliesWidgetDiv.Render(writer);
			}
			return new EmptyResult();
		}
	}
}
