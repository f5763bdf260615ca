/*
 * Builds the display controls for one row of a result-list grid: the row's version number,
 * publishing (version) date, version author and state. Each method takes the column element that
 * contains the control, the row's model node and the row index. It creates a span or date box
 * whose Id ends with the row index, so repeated rows get distinct ids. It binds the control lazily
 * to the matching field of the row's value and returns it. When the bound field is enabled, the
 * method also gives that field a node identifier named after the control, which links the model
 * field to the control built for that row.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.DynamicTable;
using Fenlalio.CommonLibrary.MetaModels.DynamicTable.Options;
using Fenlalio.CommonLibrary.MetaModels.Fields;
using Fenlalio.CommonLibrary.MetaModels.Types;
using Fenlalio.CommonLibrary.MetaModels.DynamicForm;
using System;
using AlneDex.Mvc.Marketplace.App.Models.Generated;
using Fenlalio.CommonLibrary.ReferenceData.Services.Contracts;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.App.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels.Fields.Options;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Community.App.Models.Generated;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Marketplace.App.Models.AdapterClasses;
using AlneDex.Mvc.Community.App.Models.AdapterClasses;
using AlneDex.Mvc.Marketplace.App.Controllers;
using AlneDex.Mvc.Community.App.Controllers;
using AlneDex.Mvc.Marketplace.App.Models.Interfaces;
using AlneDex.Mvc.Community.App.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	/// <summary>
	/// Annual purchasing plan management bulk action controller generated class
	/// </summary>
	public abstract partial class AnnualPurchasingPlanManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementBulkActionModel>
	{

		/// <summary>
		/// Create element InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionNumberColSpanVersionElement.
		/// Path: 2._trRowMiddle.cell1.form_grdAnnualPurchasingPlanSearchQueryResultSetModel.formGridRow.cell1.grdResultList.tdVersionNumberCol.spnSpanVersion
		/// </summary>
		/// <param name="versionNumberColColumn">Column element (container).</param>
		/// <param name="item">Model item.</param>
		/// <param name="rowIdxResultList">Index of the row in the result list</param>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionNumberColSpanVersionElement(MVCViewElement versionNumberColColumn, AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// The span gets a null constructor argument, whereas the date box below receives a
			// labels path. The row index is the Id suffix, so row 0 ends in "_spnSpanVersion_0"
			// and row 1 in "_spnSpanVersion_1". ValueNode is a lambda, so the field is read only
			// when the delegate runs, not while the span is built.
			MVCViewSpan labelVersionNumber = new MVCViewSpan(null)
			{
				Controller = this,
				Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionNumberCol_spnSpanVersion_{rowIdxResultList}",
				ValueNode = () => item.Value.VersionNumber,
				CssClass = "FloatRightImportant",
				ParentElement = versionNumberColColumn
			};
			// Text is the field itself only when both the row node and the version number field
			// report a value; otherwise it is null and the span has no text.
			labelVersionNumber.Text = (item.HasValue && item.Value.VersionNumber.HasValue ? item.Value.VersionNumber : null);
			// Extra data is attached only when the text is a format wrapper, which carries a list
			// of argument values in addition to its format.
			if (labelVersionNumber.Text is StringFormatValueWrapper)
			{
				List<object> displayedSentenceObjectsData = new List<object>();
				var svw = labelVersionNumber.Text as StringFormatValueWrapper;
				foreach (var sv in svw.Values)
				{
					// Each argument becomes an object with an empty Text and the argument's value,
					// or an empty string when that argument has none. For example, arguments "A"
					// and an unset one give [{Text:"",Value:"A"},{Text:"",Value:""}].
					displayedSentenceObjectsData.Add(new { Text = "", Value = sv.HasValue ? sv.Value : "" });
				}

				// The list is serialized through the helper meant for attribute values and stored
				// under data-sentencevalues on the span.
				labelVersionNumber.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(displayedSentenceObjectsData);
			}
			// A node identifier is assigned only to a field that exists and is enabled. A disabled
			// or missing field keeps whatever NodeId it already had.
			if (item.HasValue && item.Value.VersionNumber != null && item.Value.VersionNumber.IsEnabled)
			{
				var identifierVersionNumber = new MVCViewElementNodeIdentifier(item.Value.VersionNumber);
				// The identifier's Name equals the span's Id, so the field for row N maps to the
				// span ending in "_N".
				identifierVersionNumber.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionNumberCol_spnSpanVersion_{rowIdxResultList}";

				// Storing the identifier on the field itself is what connects the model value to
				// this rendered span.
				item.Value.VersionNumber.NodeId = identifierVersionNumber;
			}
			return labelVersionNumber;
		}

		/// <summary>
		/// Create element InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionDateColdtbPublishingDateElement.
		/// Path: 2._trRowMiddle.cell1.form_grdAnnualPurchasingPlanSearchQueryResultSetModel.formGridRow.cell1.grdResultList.tdVersionDateCol.dtbdtbPublishingDate
		/// </summary>
		/// <param name="versionDateColColumn">Column element (container).</param>
		/// <param name="item">Model item.</param>
		/// <param name="rowIdxResultList">Index of the row in the result list</param>
		public virtual MVCViewDateBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionDateColdtbPublishingDateElement(MVCViewElement versionDateColColumn, AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// One empty wrapper instance serves as both HelpText and Title, so the tooltip and the
			// help text start out as the same empty value.
			StringValueWrapper txtDateBoxTooltipWrapper = new StringValueWrapper("");
			//This is in a nested table, so labels path needs to be specified: BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol_dtbdtbPublishingDate@
			MVCViewDateBox dtbPublishingDate = new MVCViewDateBox("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol_dtbdtbPublishingDate@")
			{
				Controller = this,
				Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol_dtbdtbPublishingDate_{rowIdxResultList}",
				Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol_dtbdtbPublishingDate_{rowIdxResultList}",
				ValueNode = () => item.Value.VersionDate,
				IsVisible = new DelegateValueWrapper<bool?>(delegate () { return item.Value.VersionDate != null; }),
				IsEnabled = false,
				ParentElement = versionDateColColumn,
				HelpText = txtDateBoxTooltipWrapper,
				Title = txtDateBoxTooltipWrapper,
				Value = item.Value.VersionDate,
				Pattern = MVCViewDateBox.DatePattern.Date
			};
			// This follows the same rule as the spans: only an existing, enabled version date
			// field gets an identifier.
			if (item.HasValue && item.Value.VersionDate != null && item.Value.VersionDate.IsEnabled)
			{
				var identifierPublishingDate = new MVCViewElementNodeIdentifier(item.Value.VersionDate);
				// The name has an extra "_txt" before the row index. For row 3, the element Id
				// ends "_dtbdtbPublishingDate_3" but the field's identifier ends
				// "_dtbdtbPublishingDate_txt_3".
				identifierPublishingDate.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol_dtbdtbPublishingDate_txt_{rowIdxResultList}"; //Because internally it creates a DateTimeBox
				item.Value.VersionDate.NodeId = identifierPublishingDate;
			}
			// The date box is returned read-only (IsEnabled false). Its visibility delegate is
			// evaluated on each read, so it hides whenever the version date field is null at that
			// time.
			return dtbPublishingDate;
		}
		/// <summary>
		/// Create element InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionAuthorColMatchingResultVersionAuthorElement.
		/// Path: 2._trRowMiddle.cell1.form_grdAnnualPurchasingPlanSearchQueryResultSetModel.formGridRow.cell1.grdResultList.tdVersionAuthorCol.matchingResult.VersionAuthor
		/// </summary>
		/// <param name="versionAuthorColColumn">Column element (container).</param>
		/// <param name="item">Model item.</param>
		/// <param name="rowIdxResultList">Index of the row in the result list</param>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionAuthorColMatchingResultVersionAuthorElement(MVCViewElement versionAuthorColColumn, AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// The version author span follows the version number span, but without a CSS class.
			// Its Id uses "spnMatchingResultVersionAuthor" plus the row index.
			MVCViewSpan matchingResultVersionAuthor = new MVCViewSpan(null)
			{
				Controller = this,
				Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionAuthorCol_spnMatchingResultVersionAuthor_{rowIdxResultList}",
				ValueNode = () => item.Value.VersionAuthor,
				ParentElement = versionAuthorColColumn
			};
			// Text falls back to null unless both the row node and the author field have values.
			matchingResultVersionAuthor.Text = (item.HasValue && item.Value.VersionAuthor.HasValue ? item.Value.VersionAuthor : null);
			if (matchingResultVersionAuthor.Text is StringFormatValueWrapper)
			{
				List<object> displayedSentenceObjectsData = new List<object>();
				var svw = matchingResultVersionAuthor.Text as StringFormatValueWrapper;
				foreach (var sv in svw.Values)
				{
					displayedSentenceObjectsData.Add(new { Text = "", Value = sv.HasValue ? sv.Value : "" });
				}

				// Format arguments are exposed under the same data-sentencevalues attribute name
				// that the other spans use.
				matchingResultVersionAuthor.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(displayedSentenceObjectsData);
			}
			if (item.HasValue && item.Value.VersionAuthor != null && item.Value.VersionAuthor.IsEnabled)
			{
				var identifierVersionAuthor = new MVCViewElementNodeIdentifier(item.Value.VersionAuthor);
				// The identifier name mirrors the span Id, so row 2's author field links to the
				// span ending "_2".
				identifierVersionAuthor.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionAuthorCol_spnMatchingResultVersionAuthor_{rowIdxResultList}";

				item.Value.VersionAuthor.NodeId = identifierVersionAuthor;
			}
			return matchingResultVersionAuthor;
		}
		/// <summary>
		/// Create element InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement.
		/// Path: 2._trRowMiddle.cell1.form_grdAnnualPurchasingPlanSearchQueryResultSetModel.formGridRow.cell1.grdResultList.tdStateCol.matchingResult.State
		/// </summary>
		/// <param name="stateColColumn">Column element (container).</param>
		/// <param name="item">Model item.</param>
		/// <param name="rowIdxResultList">Index of the row in the result list</param>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement stateColColumn, AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// The state span uses the same layout as the author span, keyed by
			// "spnMatchingResultState" and the row index.
			MVCViewSpan matchingResultState = new MVCViewSpan(null)
			{
				Controller = this,
				Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{rowIdxResultList}",
				ValueNode = () => item.Value.State,
				ParentElement = stateColColumn
			};
			// Without a row value or a state value, the span's text is null.
			matchingResultState.Text = (item.HasValue && item.Value.State.HasValue ? item.Value.State : null);
			if (matchingResultState.Text is StringFormatValueWrapper)
			{
				List<object> displayedSentenceObjectsData = new List<object>();
				var svw = matchingResultState.Text as StringFormatValueWrapper;
				foreach (var sv in svw.Values)
				{
					// A state argument without a value is written as an empty string, keeping the
					// list the same length as the wrapper's arguments.
					displayedSentenceObjectsData.Add(new { Text = "", Value = sv.HasValue ? sv.Value : "" });
				}

				matchingResultState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(displayedSentenceObjectsData);
			}
			// State gets a node identifier only when it exists and is enabled, as the other fields
			// do.
			if (item.HasValue && item.Value.State != null && item.Value.State.IsEnabled)
			{
				var identifierState = new MVCViewElementNodeIdentifier(item.Value.State);
				identifierState.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{rowIdxResultList}";

				// This assignment overwrites any NodeId that was previously set on the state
				// field.
				item.Value.State.NodeId = identifierState;
			}
			return matchingResultState;
		}
	}
}
