/*
 * Builds the per-row view elements for four columns of the opportunity dossier result grid: a
 * read-only due-date box, a replies-count span, a state span with ellipsis and a detail link. Each
 * method takes the parent column element, the row's value node and the row index. It appends the
 * index to the element Id, and to the Name where one is set, so that each row's elements differ.
 * Where a model node is enabled, the date and state builders attach a node identifier named after
 * the rendered element, and text built from a format wrapper also gets a data-sentencevalues
 * attribute holding its argument values as JSON.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using AlneDex.BLTemplate.Services.Contracts;
	using AlneDex.BLTemplate.Services.Contracts.Tendering;
	using AlneDex.BLTemplate.Mvc.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

	// ------------------------------------------------------------------
	// Auto-Generated controller. PLEASE <u>DO NOT</u> MODIFY THIS FILE!
	// ------------------------------------------------------------------
	public abstract partial class OpportunityDossierManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<OpportunityDossierManagementModel>
	{
		/// <summary>
		/// Creates the disabled date box for a row's reply due date. ValueNode reads the node
		/// lazily through a lambda, while Value takes the node as it stands when the box is built.
		/// </summary>
		public virtual MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDueDateForReceivingRepliesColMatchingResultDueDateForReceivingRepliesElement(MVCViewElement dueDateForReceivingRepliesColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// One empty wrapper is shared by HelpText and Title, so both render empty.
			StringValueWrapper @stringValueWrapper = new StringValueWrapper("");
			var @mvcViewDateTimeBox = new MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityDossierManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDueDateForReceivingRepliesCol_dtmbMatchingResultDueDateForReceivingReplies@")
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDueDateForReceivingRepliesCol_dtmbMatchingResultDueDateForReceivingReplies_{0}", rowIdxResultList),
				Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDueDateForReceivingRepliesCol_dtmbMatchingResultDueDateForReceivingReplies_{0}", rowIdxResultList),
				ValueNode = () => item.Value.DueDateForReceivingReplies,
				IsEnabled = false,
				ParentElement = dueDateForReceivingRepliesColColumn,
				HelpText = @stringValueWrapper,
				Title = @stringValueWrapper,
				Value = item.Value.DueDateForReceivingReplies,
			};
			// Set after construction because the working-hours check receives the finished box
			// itself, together with the key "item_DueDateForReceivingReplies".
			@mvcViewDateTimeBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(@mvcViewDateTimeBox, "item_DueDateForReceivingReplies"));
			// HasValue is tested first so that a row without a value never touches item.Value;
			// only an enabled, non-null node gets an identifier.
			if ((item.HasValue && item.Value.DueDateForReceivingReplies != null && item.Value.DueDateForReceivingReplies.IsEnabled == true))
			{
				var nodeIdentifier = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.DueDateForReceivingReplies);
				// The node name inserts "_txt_" before the index, unlike the box Id, so row 3
				// gives a name ending in "_txt_3" while the box Id ends in "_3".
				nodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDueDateForReceivingRepliesCol_dtmbMatchingResultDueDateForReceivingReplies_txt_{0}", rowIdxResultList);
				item.Value.DueDateForReceivingReplies.NodeId = nodeIdentifier;
			}

			return @mvcViewDateTimeBox;
		}

		/// <summary>
		/// Shows the replies count followed by the submitted count in parentheses, so 5 replies
		/// with 2 submitted renders as "5 (2)".
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListrepliescountNumRepliesElement(MVCViewElement repliescountColumn, AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			var @mvcViewSpan = new MVCViewSpan()
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdrepliescount_spnNumReplies_{0}", rowIdxResultList),
				ParentElement = repliescountColumn,
				Text = new StringFormatValueWrapper(){FormatString = new StringValueWrapper("{0} ({1})"), Values = new CustomList<IValueWrapper<string>>(new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { item.Value.RepliesCount, item.Value.SubmittedRepliesCount })},
			};
			// Text was just set to a StringFormatValueWrapper, so this branch runs for every row.
			if (@mvcViewSpan.Text is StringFormatValueWrapper)
			{
				// Each count becomes its string form, or an empty string when it has no value, in
				// the same order as the {0} and {1} placeholders; keys are left empty.
				var @list = new List<object>
				{
					new {key = string.Empty, value = item.Value.RepliesCount.HasValue ? item.Value.RepliesCount.Value.ToString() : string.Empty},
					new {key = string.Empty, value = item.Value.SubmittedRepliesCount.HasValue ? item.Value.SubmittedRepliesCount.Value.ToString() : string.Empty},
				};
				@mvcViewSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(@list);
			}

			return @mvcViewSpan;
		}

		public virtual MVCViewSpanEllipsis InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColBaseStateElement(MVCViewElement stateColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// Registers the state screen code only once, however many rows call this method.
			this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.OpportunityDossierState");
			// The resource key joins the state screen prefix with the row's BaseState.
			var @mvcViewSpanEllipsis = new MVCViewSpanEllipsis("Marketplace.Tendering.OpportunityDossierState." + item.Value.BaseState)
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnBaseState_{0}", rowIdxResultList),
				ValueNode = () => item.Value.BaseState,
				ParentElement = stateColColumn,
				NumberOfCharactersToDisplay = 50,
				EllipsisSymbol = "(...)",
				Text = item.HasValue && item.Value.BaseState.HasValue ? item.Value.BaseState : null,
			};
			// Text here is either BaseState or null, so this branch runs only when BaseState is
			// itself a format wrapper; a null Text fails the type test and is skipped.
			if (@mvcViewSpanEllipsis.Text is StringFormatValueWrapper)
			{
				var @list = new List<object>();
				var @stringFormatValueWrapper = @mvcViewSpanEllipsis.Text as StringFormatValueWrapper;
				foreach (var @formatItem in @stringFormatValueWrapper.Values)
				{
					@list.Add(new {key = string.Empty, value = @formatItem.HasValue ? @formatItem.Value : string.Empty});
				}
				@mvcViewSpanEllipsis.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(@list);
			}

			// Same guard as for the due date: the identifier is attached only to a present,
			// enabled state node, and its name matches the span Id.
			if ((item.HasValue && item.Value.BaseState != null && item.Value.BaseState.IsEnabled == true))
			{
				var nodeIdentifier = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.BaseState);
				nodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnBaseState_{0}", rowIdxResultList);
				item.Value.BaseState.NodeId = nodeIdentifier;
			}

			return @mvcViewSpanEllipsis;
		}

		/// <summary>
		/// Creates the "Detail" link that opens the row's dossier in the opportunity work area.
		/// </summary>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// One wrapper supplies the help text, the title and the visible text.
			StringValueWrapper @stringValueWrapper = new StringValueWrapper("Detail");
			var @mvcViewLink = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@")
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList),
				ParentElement = editColColumn,
				HelpText = @stringValueWrapper,
				Title = @stringValueWrapper,
				Text = @stringValueWrapper,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
			};
			// Each format value becomes an entry with an empty key, or an empty value when the
			// item has none.
			if (@mvcViewLink.Text is StringFormatValueWrapper)
			{
				var @list = new List<object>();
				var @stringFormatValueWrapper = @mvcViewLink.Text as StringFormatValueWrapper;
				foreach (var @formatItem in @stringFormatValueWrapper.Values)
				{
					@list.Add(new {key = string.Empty, value = @formatItem.HasValue ? @formatItem.Value : string.Empty});
				}
				@mvcViewLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(@list);
			}

			{
				// Passes the current page name and URL as the previous context, plus the row's
				// unique identifier and PPI, each cast to IMVCViewArgumentValue.
				var @mvcViewArgumentCollection = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
					new MVCViewArgument()
					{			
						Name = "prevCtxLbl",
						Value = (IMVCViewArgumentValue)this.Model.CurrentPageName
					},
					new MVCViewArgument()
					{			
						Name = "prevCtxUrl",
						Value = (IMVCViewArgumentValue)this.Model.CurrentUrl
					},
					new MVCViewArgument()
					{			
						Name = "docUniqueIdentifier",
						Value = (IMVCViewArgumentValue)item.Value.UniqueIdentifier
					},
					new MVCViewArgument()
					{			
						Name = "pPI",
						Value = (IMVCViewArgumentValue)item.Value.PPI
					}
				});
				// The URL targets the Index action of OpportunityWorkArea in this controller's
				// area, with the four arguments above.
				@mvcViewLink.Href = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, AREA_NAME, "OpportunityWorkArea", "Index", @mvcViewArgumentCollection));
				// The service action configuration for "OpportunityWorkArea.Index" is applied
				// after Href is set, so it receives the finished link.
				this.GetServiceActionConfiguration(new global::System.Collections.Generic.List<string>() { "OpportunityWorkArea.Index" }, @mvcViewLink);
				return @mvcViewLink;
			}
		}


	}
}
