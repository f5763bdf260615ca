/*
 * Customizes a generated buyer work-area controller for the replies area. The help-text override
 * builds the base element, then either appends a link that calls the CreateAmendment action by
 * AJAX GET with the form blocked, or hides the help text; the rules are checked in a fixed order
 * and the first match ends the method. The sort override passes column and direction to
 * SetRepliesListGridOrderBy, keeps the direction on the model, refreshes the context URL and
 * returns an empty response.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.ControllerBase;
using Fenlalio.CommonLibrary.MvcLib.Filtering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Paging;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.IO;
using Fenlalio.ReferenceData.Mvc.Services;
using Fenlalio.ReferenceData.Services.Contracts.Entities;
using Fenlalio.ReferenceData.MetaModel;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Entities;
using AlneDex.Services.Marketplace.Contracts.Operations;
using AlneDex.Services.Marketplace.Contracts.ReferenceData;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Services;
using AlneDex.Services.Community.Contracts;
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.Translator.Mvc.Services;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class BuyerWorkAreaSpecificAreaGridsController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.BuyerWorkAreaSpecificAreaGridsControllerGenerated
	{
		public override void InitializeReplisInfoDivHelpTextElement()
		{
			// The base element is built first, and every branch below only adds to it or hides it.
			base.InitializeReplisInfoDivHelpTextElement();

			// Link case: not waiting for replies, no replies or an empty list, and amendment
			// action available; any flag whose value is null fails its test. Returning here stops
			// the later rules from hiding the div that now holds the link.
			if((Model.IsWaitingForReplies.Value != null && !Model.IsWaitingForReplies.Value.Value) && (Model.RepliesList.HasValue == false || (Model.RepliesList.HasValue && Model.RepliesList.Value.Count() <= 0)) && Model.IsCreateAmendmentActionAvailable.Value != null && Model.IsCreateAmendmentActionAvailable.Value.Value)
			{
				var createAmendmentLink = new MVCViewLink((string)null){
										Id = "createAmendmentLink",
										Text = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.BuyerDossierWorkspaceDetailActionCreateAmendment
				};
				createAmendmentLink.OnClick.Add(
					new MVCViewElementCallActionTrigger() 
					{
						 AreaName = "Tendering", ControllerName = "BuyerWorkAreaSpecificAreaGrids", ActionName = "CreateAmendment", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get
					}				
				);
				// The link is a child of the help-text div, so it shows only while that div is
				// visible.
				_divReplisInfoDivDivHelpText.ChildElements.Add(createAmendmentLink);
				return;
			}
			// Reached only when the link case failed; if the inner test fails, control falls
			// through to the later rules.
			if(Model.IsWaitingForReplies.Value != null && !Model.IsWaitingForReplies.Value.Value && Model.RepliesList.HasValue && Model.RepliesList.Value.Count() > 0)
			{
				// Hides in two states: opening phase with opening under way but not yet opened, or
				// outside the opening phase, opened, with UTC now past OpeningDateTime. Example:
				// opened at 10:00, checked at 10:05, hides.
				if((Model.IsOpeningPhase.Value != null && Model.IsOpeningPhase.Value.Value && Model.IsOpening.Value != null && Model.IsOpening.Value.Value && Model.IsOpened.Value != null && !Model.IsOpened.Value.Value) || (Model.IsOpeningPhase.Value != null && !Model.IsOpeningPhase.Value.Value && Model.IsOpening.Value != null && !Model.IsOpening.Value.Value && Model.IsOpened.Value != null && Model.IsOpened.Value.Value && Model.OpeningDateTime != null && Model.OpeningDateTime.HasValue && Model.OpeningDateTime.Value != null && DateTime.UtcNow > Model.OpeningDateTime.Value.Value))
				{
					_divReplisInfoDivDivHelpText.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
					return;
				}
			}
			// && binds tighter than ||, so this reads (private procedure and reply due date
			// passed) or request canceled; a canceled request hides the text whatever the
			// procedure type.
			if(Model.IsPrivateProcedure.Value != null && Model.IsPrivateProcedure.Value.Value && Model.DueDateForReceivingReplies.HasValue && Model.DueDateForReceivingReplies.Value != null && DateTime.UtcNow > Model.DueDateForReceivingReplies.Value.Value || Model.IsCanceledRequest.HasValue && Model.IsCanceledRequest.Value != null && Model.IsCanceledRequest.Value.Value)
			{
				_divReplisInfoDivDivHelpText.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
				return;
			}
			// Last rule, so no return is needed: a selected request still in Created state hides
			// the help text.
			if(Model.SelectedRequest.HasValue && Model.SelectedRequest.Value.BaseState != null && Model.SelectedRequest.Value.BaseState.Value != null && Model.SelectedRequest.Value.BaseState.Value == ProcedureRequestStateDataContract.Created)
			{
				_divReplisInfoDivDivHelpText.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
			}
		}

		protected override ActionResult RepliesListGridOrderByInternal(string columnId, string sort)
		{
			SetRepliesListGridOrderBy(columnId, sort);
			// Only the direction is stored on the model here; the column goes solely to the call
			// above.
			Model.RepliesListGridSortOrder.Value = sort;

			UpdateCurrentContextUrl();

			// The response carries no content.
			return new EmptyResult();
		}
	}
}
