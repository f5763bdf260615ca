/*
 * Builds the read-only span elements for one row of a search-result grid, one span per field of
 * the row's item: name, file to display name, content, target URL and target category. Each method
 * gives its span an Id ending in the row index, binds ValueNode lazily to the item's field, sets
 * Text only when both the item and the field carry a value, and writes the arguments of
 * format-wrapped text to a data-sentencevalues attribute. When the field node exists and is
 * enabled, the method stamps it with an identifier named exactly like the span Id, so the model
 * node and the element can be matched later. All five methods follow the same steps, so a change
 * to one usually needs the same change in the other four.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Administration.Contracts;
using AlneDex.Services.Common.Contracts;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
#region Controllers

	public abstract partial class AdInstanceManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementBulkActionModel>
	{
#region Elements


		///<summary>
		///Initializes the view element of AdInstanceManagementBulkActionControllerGenerated.  
		///</summary>
public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, AdInstanceByCampaignIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) 
		{
			// The row index is the only varying part of the Id, so row 3 yields
			// "..._spnMatchingResultName_3"; two rows given the same index would produce duplicate
			// Ids.
			var nameColMatchingResultName = new MVCViewSpan(null)
				{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList),
				ValueNode = () => item.Value.Name,
				ParentElement = nameColColumn,
				};
			// Text receives the field's wrapper object itself, not its inner string, which is why
			// the type test below can work; it stays null when the item has no value or the field
			// has no value.
			nameColMatchingResultName.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null; 
			// Only format wrappers get the sentence-values attribute; plain values skip it, and a
			// null Text also fails the is test.
			if (nameColMatchingResultName.Text is StringFormatValueWrapper)
			{
			var sentenceValues = new List<object>();
			var valueWrapperObjectSkey = nameColMatchingResultName.Text as StringFormatValueWrapper;
			// One entry is added per format argument, in the wrapper's own order, so the client
			// side can pair entries with placeholders by position.
			foreach (IValueWrapper<string> valueWrapperObjectDval in valueWrapperObjectSkey.Values)
			{
			// A missing argument becomes an empty string rather than being dropped, which keeps
			// the entry count equal to the argument count: arguments "Spring" and an unset one
			// serialize as [{rkey:"",rval:"Spring"},{rkey:"",rval:""}].
			sentenceValues.Add(new { rkey = string.Empty, rval = valueWrapperObjectDval.HasValue ? valueWrapperObjectDval.Value : string.Empty} );
			}
			// Assigning through the indexer replaces any earlier data-sentencevalues value on this
			// span instead of appending to it.
			nameColMatchingResultName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// This guard also checks the field for null and requires IsEnabled, so a disabled
			// field is still displayed but receives no node identifier.
			if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
			{

				var objectNodeId = new MVCViewElementNodeIdentifier(item.Value.Name); 
				// The Name must stay identical to the span Id built at construction; if one format
				// string is edited, the other must be edited too or the node will no longer match
				// its element.
				objectNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList); 
				// The identifier is stored on the item's own field node, so it is visible to any
				// later code that holds the same item.
				item.Value.Name.NodeId = objectNodeId;
			}
			// The span is linked to its column only through ParentElement; nothing here adds it to
			// the column's children.
			return nameColMatchingResultName;
		}///<summary>
		///Initializes the view element of AdInstanceManagementBulkActionControllerGenerated.  
		///</summary>
public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListFileToDisplayColMatchingResultFileToDisplayNameElement(MVCViewElement fileToDisplayColColumn, AdInstanceByCampaignIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) 
		{
			// Same Id scheme as the name span, with the row index as the suffix so each row's span
			// is distinct.
			var fileToDisplayColMatchingResultFileToDisplayName = new MVCViewSpan(null)
				{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdFileToDisplayCol_spnMatchingResultFileToDisplayName_{0}", rowIdxResultList),
				ValueNode = () => item.Value.FileToDisplayName,
				ParentElement = fileToDisplayColColumn,
				};
			// Text is set only when the item and its FileToDisplayName both have values; otherwise
			// it stays null and no attribute is written.
			fileToDisplayColMatchingResultFileToDisplayName.Text = item.HasValue && item.Value.FileToDisplayName.HasValue ? item.Value.FileToDisplayName : null; 
			if (fileToDisplayColMatchingResultFileToDisplayName.Text is StringFormatValueWrapper)
			{
			var sentenceValues = new List<object>();
			var valueWrapperObjectSkey = fileToDisplayColMatchingResultFileToDisplayName.Text as StringFormatValueWrapper;
			foreach (IValueWrapper<string> valueWrapperObjectDval in valueWrapperObjectSkey.Values)
			{
			// Unset arguments again become empty strings, preserving one entry per argument.
			sentenceValues.Add(new { rkey = string.Empty, rval = valueWrapperObjectDval.HasValue ? valueWrapperObjectDval.Value : string.Empty} );
			}
			fileToDisplayColMatchingResultFileToDisplayName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// Only an existing, enabled FileToDisplayName node is tagged.
			if (item.HasValue && item.Value.FileToDisplayName != null && item.Value.FileToDisplayName.IsEnabled)
			{

				var objectNodeId = new MVCViewElementNodeIdentifier(item.Value.FileToDisplayName); 
				// Must match the Id given to this span at construction.
				objectNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdFileToDisplayCol_spnMatchingResultFileToDisplayName_{0}", rowIdxResultList); 
				item.Value.FileToDisplayName.NodeId = objectNodeId;
			}
			return fileToDisplayColMatchingResultFileToDisplayName;
		}///<summary>
		///Initializes the view element of AdInstanceManagementBulkActionControllerGenerated.  
		///</summary>
public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListContentColMatchingResultContentElement(MVCViewElement contentColColumn, AdInstanceByCampaignIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) 
		{
			// Id suffix is the row index; the rest names the content column's span.
			var contentColMatchingResultContent = new MVCViewSpan(null)
				{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContentCol_spnMatchingResultContent_{0}", rowIdxResultList),
				ValueNode = () => item.Value.Content,
				ParentElement = contentColColumn,
				};
			// The Content wrapper is stored as Text unchanged, so its type decides whether the
			// sentence-values step below runs.
			contentColMatchingResultContent.Text = item.HasValue && item.Value.Content.HasValue ? item.Value.Content : null; 
			if (contentColMatchingResultContent.Text is StringFormatValueWrapper)
			{
			var sentenceValues = new List<object>();
			var valueWrapperObjectSkey = contentColMatchingResultContent.Text as StringFormatValueWrapper;
			foreach (IValueWrapper<string> valueWrapperObjectDval in valueWrapperObjectSkey.Values)
			{
			// Each Content format argument becomes one {rkey, rval} entry, with an empty rval when
			// the argument is unset.
			sentenceValues.Add(new { rkey = string.Empty, rval = valueWrapperObjectDval.HasValue ? valueWrapperObjectDval.Value : string.Empty} );
			}
			contentColMatchingResultContent.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// Disabled or absent Content nodes are left without an identifier.
			if (item.HasValue && item.Value.Content != null && item.Value.Content.IsEnabled)
			{

				var objectNodeId = new MVCViewElementNodeIdentifier(item.Value.Content); 
				// Kept equal to the span Id so the Content node can be traced to this element.
				objectNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContentCol_spnMatchingResultContent_{0}", rowIdxResultList); 
				item.Value.Content.NodeId = objectNodeId;
			}
			return contentColMatchingResultContent;
		}///<summary>
		///Initializes the view element of AdInstanceManagementBulkActionControllerGenerated.  
		///</summary>
public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTargetURLColMatchingResultTargetURLElement(MVCViewElement targetURLColColumn, AdInstanceByCampaignIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) 
		{
			// The Id follows the same pattern, here for the target URL column.
			var targetURLColMatchingResultTargetURL = new MVCViewSpan(null)
				{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTargetURLCol_spnMatchingResultTargetURL_{0}", rowIdxResultList),
				ValueNode = () => item.Value.TargetURL,
				ParentElement = targetURLColColumn,
				};
			// The TargetURL value is shown only if the item has a value; otherwise Text stays
			// null.
			targetURLColMatchingResultTargetURL.Text = item.HasValue && item.Value.TargetURL.HasValue ? item.Value.TargetURL : null; 
			if (targetURLColMatchingResultTargetURL.Text is StringFormatValueWrapper)
			{
			var sentenceValues = new List<object>();
			var valueWrapperObjectSkey = targetURLColMatchingResultTargetURL.Text as StringFormatValueWrapper;
			foreach (IValueWrapper<string> valueWrapperObjectDval in valueWrapperObjectSkey.Values)
			{
			// The target URL's format arguments are serialized in order, with unset ones as empty
			// strings.
			sentenceValues.Add(new { rkey = string.Empty, rval = valueWrapperObjectDval.HasValue ? valueWrapperObjectDval.Value : string.Empty} );
			}
			targetURLColMatchingResultTargetURL.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// Node tagging requires a non-null, enabled TargetURL.
			if (item.HasValue && item.Value.TargetURL != null && item.Value.TargetURL.IsEnabled)
			{

				var objectNodeId = new MVCViewElementNodeIdentifier(item.Value.TargetURL); 
				// Must stay in step with the Id format used at construction above.
				objectNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTargetURLCol_spnMatchingResultTargetURL_{0}", rowIdxResultList); 
				item.Value.TargetURL.NodeId = objectNodeId;
			}
			return targetURLColMatchingResultTargetURL;
		}///<summary>
		///Initializes the view element of AdInstanceManagementBulkActionControllerGenerated.  
		///</summary>
public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTargetCategoryColMatchingResultTargetCategoryElement(MVCViewElement targetCategoryColColumn, AdInstanceByCampaignIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) 
		{
			// The Id follows the same pattern, here for the target category column.
			var targetCategoryColMatchingResultTargetCategory = new MVCViewSpan(null)
				{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTargetCategoryCol_spnMatchingResultTargetCategory_{0}", rowIdxResultList),
				ValueNode = () => item.Value.TargetCategory,
				ParentElement = targetCategoryColColumn,
				};
			// The TargetCategory wrapper is stored as Text only when both the item and the field
			// hold values.
			targetCategoryColMatchingResultTargetCategory.Text = item.HasValue && item.Value.TargetCategory.HasValue ? item.Value.TargetCategory : null; 
			if (targetCategoryColMatchingResultTargetCategory.Text is StringFormatValueWrapper)
			{
			var sentenceValues = new List<object>();
			var valueWrapperObjectSkey = targetCategoryColMatchingResultTargetCategory.Text as StringFormatValueWrapper;
			foreach (IValueWrapper<string> valueWrapperObjectDval in valueWrapperObjectSkey.Values)
			{
			// One entry per TargetCategory format argument, empty rval when unset.
			sentenceValues.Add(new { rkey = string.Empty, rval = valueWrapperObjectDval.HasValue ? valueWrapperObjectDval.Value : string.Empty} );
			}
			targetCategoryColMatchingResultTargetCategory.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// Only a present, enabled TargetCategory node receives an identifier.
			if (item.HasValue && item.Value.TargetCategory != null && item.Value.TargetCategory.IsEnabled)
			{

				var objectNodeId = new MVCViewElementNodeIdentifier(item.Value.TargetCategory); 
				// Same string as the span Id, so element and node names agree for this row.
				objectNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTargetCategoryCol_spnMatchingResultTargetCategory_{0}", rowIdxResultList); 
				item.Value.TargetCategory.NodeId = objectNodeId;
			}
			// As with the other spans, the caller is given an element tied to its column only
			// through ParentElement.
			return targetCategoryColMatchingResultTargetCategory;
		}
#endregion  
}
#endregion

}
