/*
 * Handles a change of a qualification item's assessment state on the award edit page. When the
 * procedure has an assessment inbox, it looks up the matching qualification item and checks
 * whether the chosen state deviates from the recorded result. On a deviation it writes a script
 * that renders a trigger to open a modal dialog, passing the reply, lot and chosen state.
 * Otherwise it stores those three values in the model's argument dictionary, saves through
 * ChangeQualificationItemResult and may refresh the awarded lot.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
	{
		protected override ActionResult ChangeQualificationItemValueInternal()
		{
			// Stays an empty result when the guard fails and on the deviation path, where output
			// goes through the writer instead.
			ActionResult result = new EmptyResult();
			// Proceeds only when the inbox flag is set and true and a chosen state was supplied.
			if (Model.HasAssessmentInProcedureInbox.HasValue && Model.HasAssessmentInProcedureInbox.Value.HasValue && Model.HasAssessmentInProcedureInbox.Value.Value && ChangeQualificationItemValueChoosenAssessmentState.HasValue && ChangeQualificationItemValueChoosenAssessmentState.HasValue)
			{
				bool hasDeviation = false;

				// Without evaluations hasDeviation stays false, so the change is saved directly.
				if (Model.HasEvaluations.Value.HasValue && Model.HasEvaluations.Value.Value)
				{
					List<GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode> itemList = new List<GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode>();
					if (Model.AwardQualificationItems != null && Model.AwardQualificationItems.HasValue)
					{
						itemList = Model.AwardQualificationItems.Value.Where(o => o.Value.ReplyAnalysisUniqueIdentifier.Value.CompareTo(ChangeQualificationItemValueReplyAnalysisIdentifier) == 0).ToList();
					}
					// Two or more matches on the reply analysis are narrowed by lot, giving null
					// if none matches the lot. A single match is used whatever its lot, and no
					// match gives null.
					var item = ((itemList.Count > 1) ? (itemList.Where(o => o.Value.LotUniqueIdentifier.HasValue && o.Value.LotUniqueIdentifier.Value.CompareTo(ChangeQualificationItemValueLotIdentifier) == 0).FirstOrDefault()) : (itemList.Count == 1 ? itemList.FirstOrDefault() : null));

					// A missing result counts as a deviation, as does any move to or from
					// Positive. For example, Positive to Negative deviates, while Negative to
					// Irrelevant or an unchanged state does not.
					if (item != null && (item.Value.Result == null || !item.Value.Result.HasValue ||
						(item.Value.Result.Value == AwardItemResultDataContract.Positive && ChangeQualificationItemValueChoosenAssessmentState.Value == AwardItemResultDataContract.Negative) ||
						(item.Value.Result.Value == AwardItemResultDataContract.Positive && ChangeQualificationItemValueChoosenAssessmentState.Value == AwardItemResultDataContract.Irrelevant) ||
						(item.Value.Result.Value == AwardItemResultDataContract.Negative && ChangeQualificationItemValueChoosenAssessmentState.Value == AwardItemResultDataContract.Positive) ||
						(item.Value.Result.Value == AwardItemResultDataContract.Irrelevant && ChangeQualificationItemValueChoosenAssessmentState.Value == AwardItemResultDataContract.Positive)))
					{
						hasDeviation = true;
					}
				}

				if (hasDeviation)
				{
					MVCViewElementOpenNewModalSupportViewTrigger redirectToEditModalTrigger = new MVCViewElementOpenNewModalSupportViewTrigger();
					redirectToEditModalTrigger.DialogHeight = 250;
					redirectToEditModalTrigger.DialogWidth = 760;
					redirectToEditModalTrigger.ActionName = "Index";
					redirectToEditModalTrigger.AreaName = "Tendering";
					redirectToEditModalTrigger.ControllerName = "ChangeReplyAssessmentAwardSupport";
					redirectToEditModalTrigger.ShowTitle = true;
					redirectToEditModalTrigger.ModalClose = true;
					redirectToEditModalTrigger.ModalDialogId = "ChangeReplyAssessmentAwardModal";
					// All three arguments travel as strings, with the chosen state taken from the
					// enum name.
					redirectToEditModalTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument{Name = "ReplyAnalysisIdentifier", Value = new StringValueWrapper(ChangeQualificationItemValueReplyAnalysisIdentifier)},
						new MVCViewArgument{Name = "LotIdentifier", Value = new StringValueWrapper(ChangeQualificationItemValueLotIdentifier)},
						new MVCViewArgument{Name = "ChoosenAssessmentState", Value = new StringValueWrapper(ChangeQualificationItemValueChoosenAssessmentState.Value.ToString())}
					});
					// Script tags are written by hand around the render below, so the trigger must
					// not add its own.
					redirectToEditModalTrigger.WrapWithScriptTags = false;

					using (var writer = CreateHtmlTextWriter())
					{
						writer.Write("<script language=\"javascript\">");
						redirectToEditModalTrigger.RenderWithModelKey(ModelKey.Value, writer);
						writer.Write("</script>");
					}
				}
				else
				{
					if (this.Model.ChangeReplyAssessmentArgs == null)
					{
						this.Model.ChangeReplyAssessmentArgs = new Dictionary<string, string>();
					}

					this.Model.ChangeReplyAssessmentArgs["ReplyAnalysisIdentifier"] = ChangeQualificationItemValueReplyAnalysisIdentifier;
					this.Model.ChangeReplyAssessmentArgs["LotIdentifier"] = ChangeQualificationItemValueLotIdentifier;
					// The same three keys as the modal arguments, overwritten on each call.
					this.Model.ChangeReplyAssessmentArgs["ChoosenAssessmentState"] = ChangeQualificationItemValueChoosenAssessmentState.Value.ToString();

					// Saves without the refresh flag; the flat tree refresh is decided separately
					// below.
					result = ChangeQualificationItemResult(true, false);

					// Refreshes when the flag is true or unset, skips when it is false, and never
					// refreshes while avoidFlatTreeRender is set.
					if (!avoidFlatTreeRender && ((ChangeQualificationItemValueRefreshFlatTree.HasValue && ChangeQualificationItemValueRefreshFlatTree.Value) || !ChangeQualificationItemValueRefreshFlatTree.HasValue))
					{
						RefreshAwardedLot(ChangeQualificationItemValueLotId);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Sets the save and refresh values as controller state before calling the parameterless
		/// internal method. The only call here passes save true and refresh false.
		/// </summary>
		private ActionResult ChangeQualificationItemResult(bool isSave, bool isRefresh)
		{
			this.ChangeQualificationItemValueIsSave = isSave;
			this.ChangeQualificationItemValueIsRefresh = isRefresh;
			return ChangeQualificationItemResultInternal();
		}
	}
}
