/*
 * Builds the read-only span elements for three columns of one result-grid row: name, catalog
 * version and state. Each method follows the same steps. It wires the span to this controller and
 * to its parent column and gives it an id suffixed with the row index. It sets the text only when
 * the row and the field both have a value, and copies any format-wrapper values into a
 * data-sentencevalues attribute. If the field is enabled, it stamps the model field with a node
 * identifier named like the span's id, so the model node and the rendered element share one name.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Routing;
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Infrastructure;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{ 
    ///<summary>
	///Controller for <see cref="ProcedureTypeValidationCatalogManagementBulkActionModel"/>
	///</summary>
    public abstract partial class ProcedureTypeValidationCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<Models.ProcedureTypeValidationCatalogManagementBulkActionModel>
    {
        #region Element's initializations
        
        /// <summary>
        /// Called once per grid row for the name column, where rowIdxResultList keeps ids unique;
        /// for row 3 the id ends in "_3".
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// No constructor argument here, unlike the state cell, which passes a screen-code key.
			var element = new MVCViewSpan(null);
			element.Controller = this;
			element.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
			// A lambda, so the field is read whenever the delegate is invoked, not captured as a
			// value now.
			element.ValueNode = () => item.Value.Name;
			element.ParentElement = nameColColumn;
			
			// The text stays null when the row has no value or Name has no value, so the span gets
			// no text in that case.
			element.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
			
			// For wrapper text, each wrapped value becomes an entry with an empty TranslationKey.
			// A value without HasValue becomes an empty string, so values "a" and a missing one
			// give two entries with Value "a" and "".
			if (element.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var richTextLocaleValuesParams = new List<object>();
				var richTextValue = element.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (var value in richTextValue.Values)
				{
					richTextLocaleValuesParams.Add(new { TranslationKey = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}
				element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(richTextLocaleValuesParams);
			}
			

			// ReferenceEquals sidesteps any overloaded equality on the node type. Only enabled
			// fields get a node identifier, and its name equals the span id above.
			if (item.HasValue && !object.ReferenceEquals(item.Value.Name, null) && item.Value.Name.IsEnabled) {
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
				nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
				item.Value.Name.NodeId = nodeId;
			}
			return element;
		}
        
        /// <summary>
        /// Same steps as the name cell, applied to the catalog version column with its own id
        /// prefix.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCatalogVersionColMatchingResultCatalogVersionElement(MVCViewElement catalogVersionColColumn, global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			var element = new MVCViewSpan(null);
			element.Controller = this;
			element.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogVersionCol_spnMatchingResultCatalogVersion_{0}", rowIdxResultList);
			element.ValueNode = () => item.Value.CatalogVersion;
			element.ParentElement = catalogVersionColColumn;
			
			element.Text = item.HasValue && item.Value.CatalogVersion.HasValue ? item.Value.CatalogVersion : null;
			
			if (element.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var richTextLocaleValuesParams = new List<object>();
				var richTextValue = element.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (var value in richTextValue.Values)
				{
					richTextLocaleValuesParams.Add(new { TranslationKey = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}
				element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(richTextLocaleValuesParams);
			}
			

			// As in the name cell, the identifier name repeats the element id so both refer to the
			// same row and column.
			if (item.HasValue && !object.ReferenceEquals(item.Value.CatalogVersion, null) && item.Value.CatalogVersion.IsEnabled) {
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.CatalogVersion);
				nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogVersionCol_spnMatchingResultCatalogVersion_{0}", rowIdxResultList);
				item.Value.CatalogVersion.NodeId = nodeId;
			}
			return element;
		}
        
        /// <summary>
        /// Same steps for the state column, plus screen-code registration so the state value can be
        /// shown through that screen's entries.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement stateColColumn, global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// AddIfNew keeps the code listed once although this runs for every row.
			IncludedScreenCodes.AddIfNew("Marketplace.ProcedureProfile.ProcedureProfileCatalogState");
			// The span key is the screen code, a dot, then the state value's string form.
			var element = new MVCViewSpan("Marketplace.ProcedureProfile.ProcedureProfileCatalogState." + item.Value.State);
			element.Controller = this;
			element.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
			element.ValueNode = () => item.Value.State;
			element.ParentElement = stateColColumn;
			
			// Unlike the key above, the text is guarded and stays null when the row or the state
			// has no value.
			element.Text = item.HasValue && item.Value.State.HasValue ? item.Value.State : null;
			
			if (element.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var richTextLocaleValuesParams = new List<object>();
				var richTextValue = element.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (var value in richTextValue.Values)
				{
					richTextLocaleValuesParams.Add(new { TranslationKey = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}
				element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(richTextLocaleValuesParams);
			}
			

			// Gives the enabled state field its node identifier for this row, matching the span
			// id.
			if (item.HasValue && !object.ReferenceEquals(item.Value.State, null) && item.Value.State.IsEnabled) {
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.State);
				nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
				item.Value.State.NodeId = nodeId;
			}
			return element;
		}
        
        #endregion
    }
}
