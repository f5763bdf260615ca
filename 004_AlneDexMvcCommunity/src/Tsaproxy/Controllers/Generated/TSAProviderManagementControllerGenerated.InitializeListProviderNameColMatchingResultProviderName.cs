/*
 * Builds the display spans for four columns of one row in a grid of result rows: provider name,
 * time stamp mode, server URL and first backup provider name. Each method takes the column
 * element, the row's model node and the row index, and creates a span whose Id ends with that
 * index and whose parent is the column. The span's text comes from the matching field of the row,
 * and a JSON attribute is added when that text is a format wrapper. When the field is present and
 * enabled, the method then writes an identifier carrying the same indexed name back onto the model
 * field, so the model node and the span share one name.
 */
using AlneDex.CommonBusiness.Mvc.Controllers;
using System.Collections.Generic;
using System.Web.Mvc;
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{ 
	using System.Collections.Generic;
	using System.Web.Mvc;
	using System.Web.Routing;
	using System.Xml.Serialization;
	using System.Drawing.Drawing2D;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MetaModels.Generated;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Providers;

	using AlneDex.CommonBusiness.Mvc;
	using AlneDex.CommonBusiness.Models;
	using AlneDex.CommonBusiness.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Binding;
	using Fenlalio.CommonLibrary.MvcLib.Localization;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.ReferenceData.Services.Contracts;
	using Fenlalio.CommonLibrary.Common.Security;
	using Fenlalio.CommonLibrary.Common.Helpers;
	using Fenlalio.CommonLibrary.Helpers;
	using AlneDex.CommonBusiness.Models;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.CommonBusiness.Models;
	using AlneDex.CommonBusiness.Services.Contracts;
	using AlneDex.CommonBusiness.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.Localization;
	using Fenlalio.CommonLibrary.MvcLib;


	using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;



	public abstract partial class TSAProviderManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementModel>
	{
		/// <summary>
		/// Initializes MainTable.RowMiddle.Cell1.Form.GridRow.Cell1.ResultList.ProviderNameCol.MatchingResultProviderName_{0} element.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListProviderNameColMatchingResultProviderNameElement(
			MVCViewElement providerNameColColumn,
			AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList
		)
		{
			// The Id is made unique per row by the index suffix. For rowIdxResultList = 3, the Id
			// ends in "_spnMatchingResultProviderName_3".
			var spnMatchingResultProviderName_element = new MVCViewSpan()
			{
				Controller = this,
				Id = string.Format ("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProviderNameCol_spnMatchingResultProviderName_{0}", rowIdxResultList),
				ValueNode = () =>
				{
					// The lambda reads item.Value when the element invokes it, not when the span
					// is built. It therefore returns whatever the row holds at that later time.
					return item.Value.ProviderName;
				},
				ParentElement = providerNameColColumn
				
			};
			// If the row has no value or the name is not set, Text becomes null. In that case the
			// type test below fails and no attribute is written.
			spnMatchingResultProviderName_element.Text = (IValueWrapper<string>)(item.HasValue && item.Value.ProviderName.HasValue ? item.Value.ProviderName : null);
            // Only format wrappers carry a Values list. Any other wrapper, or null, skips this
            // block.
            if (true && spnMatchingResultProviderName_element.Text is StringFormatValueWrapper) {
                List<object> sentenceValuesItems = new List<object>();
                var frmVal = spnMatchingResultProviderName_element.Text as StringFormatValueWrapper;
                foreach (var strVal in frmVal.Values) {
                    // Each format value becomes a pair with an empty Value and its text, and a
                    // missing value gives empty text. For example, the values "a" and a missing
                    // one yield [{Value:"",Text:"a"},{Value:"",Text:""}].
                    sentenceValuesItems.Add(new { Value = string.Empty, Text = strVal.HasValue ? strVal.Value : string.Empty });
                }
                // Writing the attribute replaces any earlier data-sentencevalues entry on this
                // span.
                spnMatchingResultProviderName_element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesItems);
            }
			
			// The reference check runs before IsEnabled is read, so a null field never reaches
			// that property. A disabled field keeps whatever NodeId it already had.
			if(item.HasValue && !object.ReferenceEquals(item.Value.ProviderName, null) && item.Value.ProviderName.IsEnabled)
			{
				// The identifier is built from the field itself. Its Name is then set to the same
				// string as the span's Id.
				var customId = new MVCViewElementNodeIdentifier(item.Value.ProviderName);
				customId.Name = string.Format ("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProviderNameCol_spnMatchingResultProviderName_{0}", rowIdxResultList);
				
				// This changes the shared row model, not the span. Calling the method again for
				// the same row with another index overwrites the name.
				item.Value.ProviderName.NodeId = customId;
			}
			
			
											
			
			// The caller gets the span, already linked to its column through ParentElement.
			return spnMatchingResultProviderName_element;
		}
		
		/// <summary>
		/// Initializes MainTable.RowMiddle.Cell1.Form.GridRow.Cell1.ResultList.TSModeCol.MatchingResultTimeStampMode_{0} element.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTSModeColMatchingResultTimeStampModeElement(
			MVCViewElement tSModeColColumn,
			AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList
		)
		{
			// Registers the screen code only if it is not already in IncludedScreenCodes. Repeated
			// calls for many rows therefore add it once.
			IncludedScreenCodes.AddIfNew("Community.Tsaproxy.TimeStampModes");
			// When the mode is set, the constructor receives the registered screen code plus "."
			// plus the mode's ToString(). When the row or the mode is missing, it receives null.
			var spnMatchingResultTimeStampMode_element = new MVCViewSpan(item.HasValue && item.Value.TimeStampMode.HasValue ? "Community.Tsaproxy.TimeStampModes." + item.Value.TimeStampMode.Value.ToString() : null)
			{
				Controller = this,
				Id = string.Format ("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTSModeCol_spnMatchingResultTimeStampMode_{0}", rowIdxResultList),
				ValueNode = () =>
				{
					// As with the other columns, the mode is read lazily from the row each time
					// the element asks for its value.
					return item.Value.TimeStampMode;
				},
				ParentElement = tSModeColColumn
				
			};
			// Text is taken from the mode field itself, under the same HasValue guards as in the
			// other columns.
			spnMatchingResultTimeStampMode_element.Text = (IValueWrapper<string>)(item.HasValue && item.Value.TimeStampMode.HasValue ? item.Value.TimeStampMode : null);
            // The sentence-values attribute is written only when this text is a format wrapper.
            if (true && spnMatchingResultTimeStampMode_element.Text is StringFormatValueWrapper) {
                List<object> sentenceValuesItems = new List<object>();
                var frmVal = spnMatchingResultTimeStampMode_element.Text as StringFormatValueWrapper;
                foreach (var strVal in frmVal.Values) {
                    // A missing entry is written as empty text, so the JSON list stays the same
                    // length as Values.
                    sentenceValuesItems.Add(new { Value = string.Empty, Text = strVal.HasValue ? strVal.Value : string.Empty });
                }
                // JsonHelper.SerializeToHtmlAttribute turns the list into the attribute's string
                // value.
                spnMatchingResultTimeStampMode_element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesItems);
            }
			
			// The mode's node gets the indexed name only when the row has a value and the mode is
			// non-null and enabled.
			if(item.HasValue && !object.ReferenceEquals(item.Value.TimeStampMode, null) && item.Value.TimeStampMode.IsEnabled)
			{
				var customId = new MVCViewElementNodeIdentifier(item.Value.TimeStampMode);
				// This name repeats the span Id for this column and row index.
				customId.Name = string.Format ("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTSModeCol_spnMatchingResultTimeStampMode_{0}", rowIdxResultList);
				
				// Stamps the identifier onto the mode field of the row model.
				item.Value.TimeStampMode.NodeId = customId;
			}
			
			
											
			
			// The mode span is returned to the caller, which attaches it under the column.
			return spnMatchingResultTimeStampMode_element;
		}
		
		/// <summary>
		/// Initializes MainTable.RowMiddle.Cell1.Form.GridRow.Cell1.ResultList.ServerCol.MatchingResultServerURL_{0} element.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListServerColMatchingResultServerURLElement(
			MVCViewElement serverColColumn,
			AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList
		)
		{
			// The server URL span uses its own column prefix in the Id, so its Id stays distinct
			// from the other spans in the same row.
			var spnMatchingResultServerURL_element = new MVCViewSpan()
			{
				Controller = this,
				Id = string.Format ("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdServerCol_spnMatchingResultServerURL_{0}", rowIdxResultList),
				ValueNode = () =>
				{
					// The lambda reads the URL from the row at call time.
					return item.Value.ServerURL;
				},
				ParentElement = serverColColumn
				
			};
			// Null when the row or the URL is missing; otherwise the URL wrapper is cast to a
			// string wrapper.
			spnMatchingResultServerURL_element.Text = (IValueWrapper<string>)(item.HasValue && item.Value.ServerURL.HasValue ? item.Value.ServerURL : null);
            // The same format-wrapper test applies as in the other columns.
            if (true && spnMatchingResultServerURL_element.Text is StringFormatValueWrapper) {
                List<object> sentenceValuesItems = new List<object>();
                var frmVal = spnMatchingResultServerURL_element.Text as StringFormatValueWrapper;
                // The loop follows the order of Values, and that order is kept in the JSON list.
                foreach (var strVal in frmVal.Values) {
                    sentenceValuesItems.Add(new { Value = string.Empty, Text = strVal.HasValue ? strVal.Value : string.Empty });
                }
                // The attribute holds one JSON pair per format value.
                spnMatchingResultServerURL_element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesItems);
            }
			
			// A null or disabled URL field keeps its existing NodeId.
			if(item.HasValue && !object.ReferenceEquals(item.Value.ServerURL, null) && item.Value.ServerURL.IsEnabled)
			{
				// The identifier is built around the URL field.
				var customId = new MVCViewElementNodeIdentifier(item.Value.ServerURL);
				// This name must stay in step with the Id set above.
				customId.Name = string.Format ("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdServerCol_spnMatchingResultServerURL_{0}", rowIdxResultList);
				
				// Mutates the row model's URL field.
				item.Value.ServerURL.NodeId = customId;
			}
			
			
											
			
			// The server URL span is handed back to the caller.
			return spnMatchingResultServerURL_element;
		}
		
		/// <summary>
		/// Initializes MainTable.RowMiddle.Cell1.Form.GridRow.Cell1.ResultList.BackupProviderName1Col.MatchingResultBackupProviderName1_{0} element.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBackupProviderName1ColMatchingResultBackupProviderName1Element(
			MVCViewElement backupProviderName1ColColumn,
			AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList
		)
		{
			// Builds the span for the first backup provider column, following the same pattern as
			// the other three columns.
			var spnMatchingResultBackupProviderName1_element = new MVCViewSpan()
			{
				Controller = this,
				Id = string.Format ("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBackupProviderName1Col_spnMatchingResultBackupProviderName1_{0}", rowIdxResultList),
				ValueNode = () =>
				{
					// Reads the row's first backup provider name lazily, each time the element
					// invokes it.
					return item.Value.BackupProviderName1;
				},
				ParentElement = backupProviderName1ColColumn
				
			};
			// Null unless the row has a value and the backup name is set.
			spnMatchingResultBackupProviderName1_element.Text = (IValueWrapper<string>)(item.HasValue && item.Value.BackupProviderName1.HasValue ? item.Value.BackupProviderName1 : null);
            // The JSON attribute is added only for format wrappers.
            if (true && spnMatchingResultBackupProviderName1_element.Text is StringFormatValueWrapper) {
                List<object> sentenceValuesItems = new List<object>();
                // frmVal cannot be null here, because the type test above passed.
                var frmVal = spnMatchingResultBackupProviderName1_element.Text as StringFormatValueWrapper;
                foreach (var strVal in frmVal.Values) {
                    // An unset value becomes empty text in the list.
                    sentenceValuesItems.Add(new { Value = string.Empty, Text = strVal.HasValue ? strVal.Value : string.Empty });
                }
                // Stores the serialized list on the span.
                spnMatchingResultBackupProviderName1_element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesItems);
            }
			
			// The NodeId is assigned only for a present, enabled backup name field.
			if(item.HasValue && !object.ReferenceEquals(item.Value.BackupProviderName1, null) && item.Value.BackupProviderName1.IsEnabled)
			{
				// The identifier is created from the backup name field.
				var customId = new MVCViewElementNodeIdentifier(item.Value.BackupProviderName1);
				// Suffixed with the row index, exactly as the span's Id.
				customId.Name = string.Format ("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBackupProviderName1Col_spnMatchingResultBackupProviderName1_{0}", rowIdxResultList);
				
				// Writes the identifier onto the row model's backup name field.
				item.Value.BackupProviderName1.NodeId = customId;
			}
			
			
											
			
			// Returns the backup name span for this row.
			return spnMatchingResultBackupProviderName1_element;
		}
	}
}
