/*
 * Builds the view elements for one row of the reply analysis list inside a request-replies widget
 * on the buyer dossier work area. The row holds a bold red link that opens a procedure reply for
 * update, an edit icon, an amendment warning icon, two line breaks, a span with the reply's
 * commercial name and a span with its state label in parentheses. Every initializer takes the
 * parent element, the current reply list item with its row index, and the enclosing widget item
 * with its row index. Both indexes go into each element Id so that ids stay distinct across
 * widgets and rows. Visibility is given as delegates read from the list item, and text built from
 * a StringFormatValueWrapper has its values written as JSON into a data-sentencevalues attribute.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Generated;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Optimization;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.ExtensionMethods;
using AlneDex.Mvc.Marketplace.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Http;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntityFramework;
using Fenlalio.CommonLibrary.Exceptions;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.Services.Marketplace.Contracts.Models;
using AlneDex.BLTemplate.Services.Contracts.Models;
using AlneDex.BLTemplate.Services.Contracts.DataContracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerDossierWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerDossierWorkAreaModel>
	{
		/// <summary>
		/// Creates the reply name link. The widget index fills {0} and the row index fills {1}:
		/// with rowIdxWidgets 2 and rowIdxReplyAnalysisList 5, the Id becomes
		/// "trWidgetRequestReplies_2_..._trRow1_5_tdCell1_lnkViewLinkProcedureReply".
		/// </summary>
		public virtual MVCViewLink InitializeWidgetRequestRepliesCell1RequestRepliesPaddingRepliesListReplyAnalysisListElementsRow1Cell1ViewLinkProcedureReplyElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisWidgetSearchQueryResultSetModelValueNode replyAnalysisListItem, int rowIdxReplyAnalysisList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// The visibility delegate casts IsProcedureReply to bool? and compares it with true,
			// so a null value hides the link just as false does. The check runs whenever the
			// delegate is invoked, not when the link is built.
			MVCViewLink result = new MVCViewLink(null)
			{
				Controller = this,
				Id = String.Format("trWidgetRequestReplies_{0}_tdCell1_sumRequestReplies_divPadding_tblRepliesList_rptReplyAnalysisList_rpteElements_trRow1_{1}_tdCell1_lnkViewLinkProcedureReply", rowIdxWidgets, rowIdxReplyAnalysisList),
				CssClass = "Bold Red",
				IsVisible = new MVCViewElement.DelegateMVCViewElementVisibleWrapper((() => ((bool?)replyAnalysisListItem.Value.IsProcedureReply) == true)),
				ParentElement = parent,
				Text = replyAnalysisListItem.Value.Name,
				OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false)
			};
			;
			string __serializedValue_;
			// Text comes from the item's Name. Only when that wrapper is a
			// StringFormatValueWrapper are its format values serialized; any other wrapper leaves
			// the link without a data-sentencevalues attribute.
			if(result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var __serializationExpressionString_ = new List<object>();
				var expr = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
			
				foreach (var value in expr.Values)
				{
					// Each format value becomes an entry with an empty key. A value without
					// content is written as an empty string, so the entries keep the same
					// positions as the placeholders.
					__serializationExpressionString_.Add(new {key = string.Empty, value = value.HasValue? value.Value.ToString() : string.Empty});
				}
				result.Attributes["data-sentencevalues"] = __serializedValue_ = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__serializationExpressionString_);
			}
						// A click redirects to the Update action of ProcedureReplyEdit in the
						// Tendering area. The reply's UniqueIdentifier is passed as
						// docUniqueIdentifier, so that value selects which reply document opens.
						result.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
			{
				Controller = this,
				AreaName = "Tendering",
				ControllerName = "ProcedureReplyEdit",
				ActionName = "Update",
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument
				{
					Name = "docUniqueIdentifier",
					Value = replyAnalysisListItem.Value.UniqueIdentifier,
				})
			});
;
			// Passes the link and the action name of its click target,
			// "ProcedureReplyEdit.Update", to GetServiceActionConfiguration before returning. The
			// 13 only sets the list's starting capacity; the list holds one name.
			this.GetServiceActionConfiguration(new List<string>(13){"ProcedureReplyEdit.Update"}, result);			return result;
		}


		/// <summary>
		/// Creates the edit icon. Its visibility condition matches the link's (IsProcedureReply
		/// equal to true), so the icon and the link appear or hide together for a row.
		/// </summary>
		public virtual MVCViewImage InitializeEditProcedureReplyElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisWidgetSearchQueryResultSetModelValueNode replyAnalysisListItem, int rowIdxReplyAnalysisList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// One wrapper instance is assigned to both HelpText and Title, so the tooltip and the
			// title always show the same text. Alt is set to the same literal as a separate
			// wrapper.
			var ____imgEditProcedureReply_toolTipCommonStringValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("This proposal is under edition");
			// The image Id carries only the two indexes: with widget 2 and row 5 it is
			// "imgEditProcedureReply_2_5". The image source is resolved through GenerateContentUrl
			// from a content-relative path.
			MVCViewImage result = new MVCViewImage("BusinessLine.Tendering.BuyerDossierWorkArea.imgEditProcedureReply@@Alt")
			{
				Controller = this,
				Id = String.Format("imgEditProcedureReply_{0}_{1}", rowIdxWidgets, rowIdxReplyAnalysisList),
				CssClass = "ImageLeftSpacer",
				IsVisible = new MVCViewElement.DelegateMVCViewElementVisibleWrapper((() => ((bool?)replyAnalysisListItem.Value.IsProcedureReply) == true)),
				Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("This proposal is under edition"),
				ParentElement = parent,
				HelpText = ____imgEditProcedureReply_toolTipCommonStringValue,
				Title = ____imgEditProcedureReply_toolTipCommonStringValue,
				Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
					this.GenerateContentUrl("images/Questionnaire/edit.png")
					),
			};
			;			return result;
		}


		/// <summary>
		/// Creates the warning icon, which shows only when InvalidatedByAmendment is true; null
		/// counts as false. This test does not depend on IsProcedureReply, so a row can show the
		/// warning without the link and edit icon.
		/// </summary>
		public virtual MVCViewImage InitializeWaningInvalidatedByAmendmentElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisWidgetSearchQueryResultSetModelValueNode replyAnalysisListItem, int rowIdxReplyAnalysisList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			var ____imgWaningInvalidatedByAmendment_toolTipCommonStringValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("This proposal is invalid due to an amendment applied after its submission");
			MVCViewImage result = new MVCViewImage("BusinessLine.Tendering.BuyerDossierWorkArea.imgWaningInvalidatedByAmendment@@Alt")
			{
				Controller = this,
				Id = String.Format("imgWaningInvalidatedByAmendment_{0}_{1}", rowIdxWidgets, rowIdxReplyAnalysisList),
				IsVisible = new MVCViewElement.DelegateMVCViewElementVisibleWrapper((() => ((bool?)replyAnalysisListItem.Value.InvalidatedByAmendment) == true)),
				Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("This proposal is invalid due to an amendment applied after its submission"),
				ParentElement = parent,
				HelpText = ____imgWaningInvalidatedByAmendment_toolTipCommonStringValue,
				Title = ____imgWaningInvalidatedByAmendment_toolTipCommonStringValue,
				Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
					this.GenerateContentUrl("images/warning_small.png")
					),
			};
			;			return result;
		}


		/// <summary>
		/// Creates the first line break of the cell. It sets only an Id, built from the same two
		/// indexes, and its parent.
		/// </summary>
		public virtual MVCViewBreakline InitializeWidgetRequestRepliesCell1RequestRepliesPaddingRepliesListReplyAnalysisListElementsRow1Cell1br0Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisWidgetSearchQueryResultSetModelValueNode replyAnalysisListItem, int rowIdxReplyAnalysisList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			MVCViewBreakline result = new MVCViewBreakline(null)
			{
				Controller = this,
				Id = String.Format("trWidgetRequestReplies_{0}_tdCell1_sumRequestReplies_divPadding_tblRepliesList_rptReplyAnalysisList_rpteElements_trRow1_{1}_tdCell1_brkbr0", rowIdxWidgets, rowIdxReplyAnalysisList),
				ParentElement = parent
			};
			;			return result;
		}


		/// <summary>
		/// Creates the span with the reply's commercial name. ValueNode is a lambda, so the span
		/// reads CommercialName from the item each time it is evaluated rather than keeping a copy.
		/// </summary>
		public virtual MVCViewSpan InitializeWidgetRequestRepliesCell1RequestRepliesPaddingRepliesListReplyAnalysisListElementsRow1Cell1ReplyOriginatorPartyNameElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisWidgetSearchQueryResultSetModelValueNode replyAnalysisListItem, int rowIdxReplyAnalysisList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			MVCViewSpan result = new MVCViewSpan(null)
			{
				Controller = this,
				Id = String.Format("trWidgetRequestReplies_{0}_tdCell1_sumRequestReplies_divPadding_tblRepliesList_rptReplyAnalysisList_rpteElements_trRow1_{1}_tdCell1_spnReplyOriginatorPartyName", rowIdxWidgets, rowIdxReplyAnalysisList),
				ValueNode = () => replyAnalysisListItem.Value.CommercialName,
				ParentElement = parent
			};
			// Text is set only when both the list item and its CommercialName have values;
			// otherwise Text is null. A null Text also fails the type check below, so no attribute
			// is written.
			result.Text = replyAnalysisListItem.HasValue && replyAnalysisListItem.Value.CommercialName.HasValue ? replyAnalysisListItem.Value.CommercialName : null;
			;
			string __serializedValue_;
			if(result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var __serializationExpressionString_ = new List<object>();
				var expr = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
			
				foreach (var value in expr.Values)
				{
					__serializationExpressionString_.Add(new {key = string.Empty, value = value.HasValue? value.Value.ToString() : string.Empty});
				}
				result.Attributes["data-sentencevalues"] = __serializedValue_ = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__serializationExpressionString_);
			}
			// When CommercialName is non-null and enabled, the value node receives a node
			// identifier named with exactly the span's Id. This links the model value back to its
			// element. The test here checks for null and IsEnabled, which differs from the
			// HasValue test used for Text above.
			if(replyAnalysisListItem.HasValue && replyAnalysisListItem.Value.CommercialName != null && replyAnalysisListItem.Value.CommercialName.IsEnabled)
			{
				var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(replyAnalysisListItem.Value.CommercialName);
				nodeId.Name = String.Format("trWidgetRequestReplies_{0}_tdCell1_sumRequestReplies_divPadding_tblRepliesList_rptReplyAnalysisList_rpteElements_trRow1_{1}_tdCell1_spnReplyOriginatorPartyName", rowIdxWidgets, rowIdxReplyAnalysisList);
				replyAnalysisListItem.Value.CommercialName.NodeId = nodeId;
			}
			return result;
		}


		/// <summary>
		/// Creates the second line break of the cell. Its Id follows the same pattern and ends in
		/// brkbr1.
		/// </summary>
		public virtual MVCViewBreakline InitializeWidgetRequestRepliesCell1RequestRepliesPaddingRepliesListReplyAnalysisListElementsRow1Cell1br1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisWidgetSearchQueryResultSetModelValueNode replyAnalysisListItem, int rowIdxReplyAnalysisList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			MVCViewBreakline result = new MVCViewBreakline(null)
			{
				Controller = this,
				Id = String.Format("trWidgetRequestReplies_{0}_tdCell1_sumRequestReplies_divPadding_tblRepliesList_rptReplyAnalysisList_rpteElements_trRow1_{1}_tdCell1_brkbr1", rowIdxWidgets, rowIdxReplyAnalysisList),
				ParentElement = parent
			};
			;			return result;
		}


		/// <summary>
		/// Creates the state span. Its Id uses a short format: with widget 2 and row 5 it is
		/// "spnReplyAnalysisListItemState_2_5".
		/// </summary>
		public virtual MVCViewSpan InitializeReplyAnalysisListItemStateElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisWidgetSearchQueryResultSetModelValueNode replyAnalysisListItem, int rowIdxReplyAnalysisList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			MVCViewSpan result = new MVCViewSpan(null)
			{
				Controller = this,
				Id = String.Format("spnReplyAnalysisListItemState_{0}_{1}", rowIdxWidgets, rowIdxReplyAnalysisList),
				ParentElement = parent
			};
			// Text is always a StringFormatValueWrapper that uses the format "({0})" with
			// StateLabel as its single value, so a label "Open" is shown as "(Open)". Because of
			// this, the type check below is always true for this span.
			result.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
			{
				FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("({0})"),
				Values = new CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>( new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { (replyAnalysisListItem.Value.StateLabel) })
			}
			;
			string __serializedValue_;
			if(result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				// The one attribute entry is built directly from StateLabel rather than by looping
				// over Values. A label without content becomes an empty string.
				var __serializationExpressionString_ = new List<object>(1){new {key = string.Empty, value = replyAnalysisListItem.Value.StateLabel.HasValue? replyAnalysisListItem.Value.StateLabel.Value.ToString() : string.Empty}};
				result.Attributes["data-sentencevalues"] = __serializedValue_ = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__serializationExpressionString_);
			}
			return result;
		}
	}
}
