/*
 * Builds the read-only spans for five columns of the ad-instances-by-campaign result grid: name,
 * file to display, content, target URL and target category. Each method is called for one column
 * cell of one row, with the column element, the row's value node and the row index. Each one
 * follows the same three steps. It creates a span whose Id ends in the row index and whose Text is
 * the field when both the row and the field have values. When that Text is a
 * StringFormatValueWrapper, it copies the wrapped values into a JSON data-sentencevalues
 * attribute. When the field is present and enabled, it sets the field's NodeId to an identifier
 * named after the span Id.
 */
using System;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Editor;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class AdInstanceManagementControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementModel>
	{
				/// <summary>
				/// Renders the Name cell of one row; the row index keeps Ids unique across rows,
				/// e.g. rowIdxResultList 3 gives an Id ending in _spnMatchingResultName_3.
				/// </summary>
				public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, AdInstanceByCampaignIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// ValueNode is a lambda, so item.Value.Name is read each time it is invoked, not
			// captured now; Text stays null when the row or its Name has no value, leaving the
			// span empty.
			var uiElement = new MVCViewSpan(null)
			{
				Controller = this,
				ValueNode = () => item.Value.Name,
				ParentElement = nameColColumn,
				Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{rowIdxResultList}",
				Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null
			};
			// Only a format-string value gets the sentence attribute; plain text spans carry no
			// data-sentencevalues.
			if (uiElement.Text is StringFormatValueWrapper)
			{
				var values = new List<object>();
				var valueWrapper = uiElement.Text as StringFormatValueWrapper;
				foreach (var itemValue in valueWrapper.Values)
				{
					// Each wrapped value becomes a pair with an empty Key; a value without
					// HasValue is written as an empty string, so a wrapper holding two values with
					// the second missing yields two entries, the second with an empty Value.
					values.Add(new { Key = String.Empty, Value = itemValue.HasValue ? itemValue.Value : String.Empty });
				}
				// The JSON goes through the HTML-attribute serializer because it is placed inside
				// an attribute value.
				uiElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}

			// An absent or disabled Name keeps whatever NodeId it already had.
			if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
			{
				var matchingResultNameId = new MVCViewElementNodeIdentifier(item.Value.Name);
				// The identifier's Name repeats the span Id character for character, which ties
				// the model node to this row's element; change both strings together.
				matchingResultNameId.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{rowIdxResultList}";
				item.Value.Name.NodeId = matchingResultNameId;
			}
			return uiElement;
		}

		/// <summary>
		/// Same three steps as the Name cell, bound to FileToDisplayName; the Id suffix is again
		/// the row index.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListFileToDisplayColMatchingResultFileToDisplayNameElement(MVCViewElement fileToDisplayColColumn, AdInstanceByCampaignIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// Text is null unless both the row and FileToDisplayName have values.
			var uiElement = new MVCViewSpan(null)
			{
				Controller = this,
				ValueNode = () => item.Value.FileToDisplayName,
				ParentElement = fileToDisplayColColumn,
				Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdFileToDisplayCol_spnMatchingResultFileToDisplayName_{rowIdxResultList}",
				Text = item.HasValue && item.Value.FileToDisplayName.HasValue ? item.Value.FileToDisplayName : null
			};
			if (uiElement.Text is StringFormatValueWrapper)
			{
				var values = new List<object>();
				var valueWrapper = uiElement.Text as StringFormatValueWrapper;
				foreach (var itemValue in valueWrapper.Values)
				{
					// Missing wrapped values become empty strings, so the attribute keeps one
					// entry per wrapped value.
					values.Add(new { Key = String.Empty, Value = itemValue.HasValue ? itemValue.Value : String.Empty });
				}
				uiElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}

			if (item.HasValue && item.Value.FileToDisplayName != null && item.Value.FileToDisplayName.IsEnabled)
			{
				// The identifier wraps the field node itself, so the NodeId set below refers back
				// to this same node.
				var matchingResultFileToDisplayNameId = new MVCViewElementNodeIdentifier(item.Value.FileToDisplayName);
				matchingResultFileToDisplayNameId.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdFileToDisplayCol_spnMatchingResultFileToDisplayName_{rowIdxResultList}";
				item.Value.FileToDisplayName.NodeId = matchingResultFileToDisplayNameId;
			}
			return uiElement;
		}

		/// <summary>
		/// Content cell of one row, built the same way as the cells above.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListContentColMatchingResultContentElement(MVCViewElement contentColColumn, AdInstanceByCampaignIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			var uiElement = new MVCViewSpan(null)
			{
				Controller = this,
				ValueNode = () => item.Value.Content,
				ParentElement = contentColColumn,
				Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContentCol_spnMatchingResultContent_{rowIdxResultList}",
				Text = item.HasValue && item.Value.Content.HasValue ? item.Value.Content : null
			};
			// The type test and the cast below must match; a non-wrapper Text skips the attribute
			// entirely.
			if (uiElement.Text is StringFormatValueWrapper)
			{
				var values = new List<object>();
				var valueWrapper = uiElement.Text as StringFormatValueWrapper;
				foreach (var itemValue in valueWrapper.Values)
				{
					values.Add(new { Key = String.Empty, Value = itemValue.HasValue ? itemValue.Value : String.Empty });
				}
				uiElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}

			// The null and IsEnabled checks guard the NodeId assignment; a disabled Content
			// renders a span but gets no identifier.
			if (item.HasValue && item.Value.Content != null && item.Value.Content.IsEnabled)
			{
				var matchingResultContentId = new MVCViewElementNodeIdentifier(item.Value.Content);
				matchingResultContentId.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContentCol_spnMatchingResultContent_{rowIdxResultList}";
				item.Value.Content.NodeId = matchingResultContentId;
			}
			return uiElement;
		}

		/// <summary>
		/// Target URL cell of one row; the span shows the stored URL value as text.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTargetURLColMatchingResultTargetURLElement(MVCViewElement targetURLColColumn, AdInstanceByCampaignIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			var uiElement = new MVCViewSpan(null)
			{
				Controller = this,
				ValueNode = () => item.Value.TargetURL,
				ParentElement = targetURLColColumn,
				Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTargetURLCol_spnMatchingResultTargetURL_{rowIdxResultList}",
				Text = item.HasValue && item.Value.TargetURL.HasValue ? item.Value.TargetURL : null
			};
			// Sentence values are added only for wrapper text, as in the other cells.
			if (uiElement.Text is StringFormatValueWrapper)
			{
				var values = new List<object>();
				var valueWrapper = uiElement.Text as StringFormatValueWrapper;
				foreach (var itemValue in valueWrapper.Values)
				{
					values.Add(new { Key = String.Empty, Value = itemValue.HasValue ? itemValue.Value : String.Empty });
				}
				uiElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}

			if (item.HasValue && item.Value.TargetURL != null && item.Value.TargetURL.IsEnabled)
			{
				// The Name set on the next line must equal the span Id built above, or the node
				// and element no longer share a name.
				var matchingResultTargetURLId = new MVCViewElementNodeIdentifier(item.Value.TargetURL);
				matchingResultTargetURLId.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTargetURLCol_spnMatchingResultTargetURL_{rowIdxResultList}";
				item.Value.TargetURL.NodeId = matchingResultTargetURLId;
			}
			return uiElement;
		}

		/// <summary>
		/// Target category cell, the last of the five columns handled here.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTargetCategoryColMatchingResultTargetCategoryElement(MVCViewElement targetCategoryColColumn, AdInstanceByCampaignIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// ValueNode reads TargetCategory lazily; Text is null when either the row or the
			// category has no value.
			var uiElement = new MVCViewSpan(null)
			{
				Controller = this,
				ValueNode = () => item.Value.TargetCategory,
				ParentElement = targetCategoryColColumn,
				Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTargetCategoryCol_spnMatchingResultTargetCategory_{rowIdxResultList}",
				Text = item.HasValue && item.Value.TargetCategory.HasValue ? item.Value.TargetCategory : null
			};
			if (uiElement.Text is StringFormatValueWrapper)
			{
				var values = new List<object>();
				var valueWrapper = uiElement.Text as StringFormatValueWrapper;
				foreach (var itemValue in valueWrapper.Values)
				{
					values.Add(new { Key = String.Empty, Value = itemValue.HasValue ? itemValue.Value : String.Empty });
				}
				uiElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}

			// The NodeId is set only for a present, enabled TargetCategory.
			if (item.HasValue && item.Value.TargetCategory != null && item.Value.TargetCategory.IsEnabled)
			{
				var matchingResultTargetCategoryId = new MVCViewElementNodeIdentifier(item.Value.TargetCategory);
				matchingResultTargetCategoryId.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTargetCategoryCol_spnMatchingResultTargetCategory_{rowIdxResultList}";
				item.Value.TargetCategory.NodeId = matchingResultTargetCategoryId;
			}
			// The span is returned to the caller, which attaches it under targetCategoryColColumn;
			// ParentElement is already set.
			return uiElement;
		}
	}
}
