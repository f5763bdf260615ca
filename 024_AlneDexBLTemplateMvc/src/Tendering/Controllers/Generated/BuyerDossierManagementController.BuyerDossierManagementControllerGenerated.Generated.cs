/*
 * Builds the view elements for four cells of one row in the buyer dossier result grid: catalog
 * label, total replies, due date for receiving replies, and state label. Each method takes the
 * column element, the row's value node and the row index. It creates an element whose Id carries
 * that index, gives it a lazy ValueNode reader, parents it to the column and copies text or a
 * value from the row item. Text elements whose text is a format wrapper also get a JSON
 * data-sentencevalues attribute. When the row field is present and enabled, a node identifier is
 * attached back onto the model node, tying the model field to the rendered element of that row.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.ServiceModel;
using System.ServiceModel.Description;
using Fenlalio.CommonLibrary.Common.Settings;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
#pragma warning disable 1591


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	/// <summary>
	/// Represents a controller responsible of displaying the 'BuyerDossierManagementBl' business line
	/// </summary>
	public abstract partial class BuyerDossierManagementControllerGenerated
        : BusinessLineManagementControllerBase<BuyerDossierManagementModel>
    {
		
		
		/// <summary>
		/// Builds the catalog label span for one grid row, with display length set to 50 characters
		/// and "(...)" as the ellipsis symbol.
		/// </summary>
		public virtual MVCViewSpanEllipsis InitializeCatalogLabelElement(MVCViewElement catalogNameColumn, BuyerDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
			MVCViewSpanEllipsis result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis();
			result.Controller = this;
			// The row index keeps ids unique across rows; row 3 gives "spnCatalogLabel_3".
			result.Id = string.Format("spnCatalogLabel_{0}", rowIdxResultList);
			// The lambda reads item.Value each time it is invoked, so it yields the row's current
			// node rather than a value copied at build time.
			result.ValueNode = () => {
				return item.Value.CatalogLabel;
			};
			result.ParentElement = catalogNameColumn;
			result.NumberOfCharactersToDisplay = 50;
			result.EllipsisSymbol = "(...)";
			// Text stays null when the row node has no value or the label holds no value.
			result.Text = item.HasValue
			 && item.Value.CatalogLabel.HasValue
			 ? item.Value.CatalogLabel
			 : null;
			// Only a format wrapper exposes Values, so plain strings get no data-sentencevalues
			// attribute.
			var isText_result = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
			if (isText_result != null) {
				var sentenceValues_result = new List<object>();
				var sentenceValuesStrFormat_result = isText_result;
				// Each format value becomes an entry with an empty Element, and a missing value
				// becomes an empty string, so the list has one entry per value in order; for
				// values ("a", missing) the attribute holds entries "a" and "".
				foreach(var val_result in sentenceValuesStrFormat_result.Values) {
					sentenceValues_result.Add(new {
					Element = string.Empty,
					Value = val_result.HasValue
					? val_result.Value
					: string.Empty
					});
				}
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues_result);
			}
			// Only enabled, non-null nodes get an identifier, so disabled fields keep whatever
			// NodeId they already had.
			if (item.HasValue
			 && item.Value.CatalogLabel!=null
			 && item.Value.CatalogLabel.IsEnabled) {
				var idComp_item_CatalogLabel = new MVCViewElementNodeIdentifier(item.Value.CatalogLabel);
				// The identifier name equals the span Id, so the model node and the span share one
				// name for that row.
				idComp_item_CatalogLabel.Name = string.Format("spnCatalogLabel_{0}", rowIdxResultList);
				item.Value.CatalogLabel.NodeId = idComp_item_CatalogLabel;
			}
			return result;
		}
		
		/// <summary>
		/// Builds the total replies span for one grid row, following the same steps as the catalog
		/// label but with no length limit or ellipsis.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTotalRepliesColMatchingResultTotalRepliesElement(MVCViewElement totalRepliesColColumn, BuyerDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
			MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
			result.Controller = this;
			result.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTotalRepliesCol_spnMatchingResultTotalReplies_{0}", rowIdxResultList);
			result.ValueNode = () => {
				return item.Value.TotalReplies;
			};
			result.ParentElement = totalRepliesColColumn;
			// Text is null unless both the row node and its TotalReplies hold a value.
			result.Text = item.HasValue
			 && item.Value.TotalReplies.HasValue
			 ? item.Value.TotalReplies
			 : null;
			var isText_result = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
			if (isText_result != null) {
				var sentenceValues_result = new List<object>();
				var sentenceValuesStrFormat_result = isText_result;
				foreach(var val_result in sentenceValuesStrFormat_result.Values) {
					sentenceValues_result.Add(new {
					Element = string.Empty,
					Value = val_result.HasValue
					? val_result.Value
					: string.Empty
					});
				}
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues_result);
			}
			// Same guard as the catalog label: a null or disabled TotalReplies keeps its NodeId.
			if (item.HasValue
			 && item.Value.TotalReplies!=null
			 && item.Value.TotalReplies.IsEnabled) {
				var idComp_item_TotalReplies = new MVCViewElementNodeIdentifier(item.Value.TotalReplies);
				idComp_item_TotalReplies.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTotalRepliesCol_spnMatchingResultTotalReplies_{0}", rowIdxResultList);
				item.Value.TotalReplies.NodeId = idComp_item_TotalReplies;
			}
			return result;
		}
		
		/// <summary>
		/// Builds a read-only date-time box for the row's due date for receiving replies.
		/// </summary>
		public virtual MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDueDateForReceivingRepliesColMatchingResultDueDateForReceivingRepliesElement(MVCViewElement dueDateForReceivingRepliesColColumn, BuyerDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
			// A single empty wrapper serves as both HelpText and Title, so the box shows no help
			// text or tooltip.
			var helpText_result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
            MVCViewDateTimeBox result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox(@"BusinessLine.Tendering.BuyerDossierManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDueDateForReceivingRepliesCol_dtmbMatchingResultDueDateForReceivingReplies@");
			result.Controller = this;
			result.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDueDateForReceivingRepliesCol_dtmbMatchingResultDueDateForReceivingReplies_{0}", rowIdxResultList);
			// Name is set to the same row-indexed string as Id.
			result.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDueDateForReceivingRepliesCol_dtmbMatchingResultDueDateForReceivingReplies_{0}", rowIdxResultList);
			result.ValueNode = () => {
				return item.Value.DueDateForReceivingReplies;
			};
			// The box is disabled, so it only displays the date in the grid.
			result.IsEnabled = false;
			result.ParentElement = dueDateForReceivingRepliesColColumn;
			result.HelpText = helpText_result;
			result.Title = helpText_result;
			result.Value = item.Value.DueDateForReceivingReplies;
			// The inherited ValidateWorkingHours result is computed once here from the element and
			// the key "item_DueDateForReceivingReplies", then wrapped; later changes to the date
			// do not recompute it.
			result.ValidateWorkingHours = new BooleanValueWrapper(( ValidateWorkingHours(result, "item_DueDateForReceivingReplies")));
			if (item.HasValue
			 && item.Value.DueDateForReceivingReplies!=null
			 && item.Value.DueDateForReceivingReplies.IsEnabled) {
				var idComp_item_DueDateForReceivingReplies = new MVCViewElementNodeIdentifier(item.Value.DueDateForReceivingReplies);
				// This name adds "_txt" before the row index, so for row 2 it ends in
				// "…ReceivingReplies_txt_2" while the box Id ends in "…ReceivingReplies_2".
				idComp_item_DueDateForReceivingReplies.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDueDateForReceivingRepliesCol_dtmbMatchingResultDueDateForReceivingReplies_txt_{0}", rowIdxResultList);
				item.Value.DueDateForReceivingReplies.NodeId = idComp_item_DueDateForReceivingReplies;
			}
			return result;
		}
		
		/// <summary>
		/// Builds the state label span for one grid row, matching the catalog label steps but
		/// limiting display to 40 characters.
		/// </summary>
		public virtual MVCViewSpanEllipsis InitializeStateLabelElement(MVCViewElement stateColColumn, BuyerDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
			MVCViewSpanEllipsis result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis();
			result.Controller = this;
			result.Id = string.Format("spnStateLabel_{0}", rowIdxResultList);
			result.ValueNode = () => {
				return item.Value.StateLabel;
			};
			result.ParentElement = stateColColumn;
			result.NumberOfCharactersToDisplay = 40;
			result.EllipsisSymbol = "(...)";
			// Text is null when the row node is empty or StateLabel holds no value.
			result.Text = item.HasValue
			 && item.Value.StateLabel.HasValue
			 ? item.Value.StateLabel
			 : null;
			// As with the other spans, only a format wrapper yields the data-sentencevalues
			// attribute, with missing values written as empty strings.
			var isText_result = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
			if (isText_result != null) {
				var sentenceValues_result = new List<object>();
				var sentenceValuesStrFormat_result = isText_result;
				foreach(var val_result in sentenceValuesStrFormat_result.Values) {
					sentenceValues_result.Add(new {
					Element = string.Empty,
					Value = val_result.HasValue
					? val_result.Value
					: string.Empty
					});
				}
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues_result);
			}
			// A null or disabled StateLabel gets no identifier.
			if (item.HasValue
			 && item.Value.StateLabel!=null
			 && item.Value.StateLabel.IsEnabled) {
				var idComp_item_StateLabel = new MVCViewElementNodeIdentifier(item.Value.StateLabel);
				// The identifier name matches the span Id, for example "spnStateLabel_0" for the
				// first row.
				idComp_item_StateLabel.Name = string.Format("spnStateLabel_{0}", rowIdxResultList);
				item.Value.StateLabel.NodeId = idComp_item_StateLabel;
			}
			return result;
		}
	}
}
#pragma warning restore 1591
