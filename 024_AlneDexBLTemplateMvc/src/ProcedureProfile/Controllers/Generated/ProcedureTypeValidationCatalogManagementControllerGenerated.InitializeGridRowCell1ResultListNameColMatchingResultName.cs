/*
 * Builds the span elements that show a result row's name, catalog version and state in the
 * result-list grid, with one call per cell per row. Each method takes the column element as
 * parent, the row's value node and the row index. It gives the span an Id made of a fixed path
 * plus that index and sets the span's text to the matching field wrapper. It copies any format
 * values into a data-sentencevalues attribute and, when the field is enabled, gives the field a
 * node identifier whose name equals that Id. The state method also adds the catalog-state screen
 * code to the controller's IncludedScreenCodes before it builds its span. The methods change the
 * fields of the passed item, so each call affects the row model as well as returning an element.
 */
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>Represents the ProcedureTypeValidationCatalogManagementController controller generated base class.</summary>
    public abstract partial class ProcedureTypeValidationCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementModel>
    {
        #region InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement
        /// <summary>Initializes the name element for the cell displaying the catalog name in the result.</summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement nameColColumn, global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelValueNode item,
            int rowIdxResultList)
        {
            // The row index suffix keeps Ids distinct per row: for rowIdxResultList 2 the Id ends
            // in spnMatchingResultName_2. The node identifier below uses the same string, so both
            // places must change together.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan toReturn = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan
            {
                // ValueNode is a lambda, so item.Value.Name is read only when the lambda is
                // invoked, not here, and it sees the row as it is at that time.
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{rowIdxResultList}",
                ValueNode = () => item.Value.Name,
                ParentElement = nameColColumn };
            // Text is the field wrapper itself only when the row has a value and the field reports
            // HasValue; otherwise it is null, and the format check below is then false.
            toReturn.Text = (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null);
            // Only a StringFormatValueWrapper leads to the attribute; any other wrapper, or a null
            // Text, leaves the span without data-sentencevalues.
            if(toReturn.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) 
            {
                var sentenceValuesData = new System.Collections.Generic.List<object>();
                var val = toReturn.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach(var valItem in val.Values)
                {
                    // Each format value becomes one entry with an empty Condition, and an unset
                    // value becomes an empty string, so the entries keep the order and count of
                    // Values. For example, values [set "A", unset] give the Texts "A" and "".
                    sentenceValuesData.Add(new { Condition = string.Empty, Text = valItem.HasValue ? valItem.Value : string.Empty });
                }
                
                toReturn.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesData);
            }

            // The node identifier is attached only when the field is non-null and enabled;
            // otherwise the field's NodeId is not touched by this method.
            if(item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                var nodeIdentifier = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Name);
                // The identifier's name repeats the span Id for this row, which links the model
                // field to the rendered element.
                nodeIdentifier.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{rowIdxResultList}";
                item.Value.Name.NodeId = nodeIdentifier;
            }
            return toReturn;
        }
        #endregion
        #region InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCatalogVersionColMatchingResultCatalogVersionElement
        /// <summary>Initializes the catalog version element for the cell displaying the catalog version in the result.</summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCatalogVersionColMatchingResultCatalogVersionElement(
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement catalogVersionColColumn, global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelValueNode item,
            int rowIdxResultList)
        {
            // Follows the same steps as the name cell, but it is bound to CatalogVersion and
            // placed under the catalog version column. Its Id differs only in the column and span
            // segments.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan toReturn = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan
            {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogVersionCol_spnMatchingResultCatalogVersion_{rowIdxResultList}",
                ValueNode = () => item.Value.CatalogVersion,
                ParentElement = catalogVersionColColumn };
            // Text is null unless both the row and its CatalogVersion field have a value.
            toReturn.Text = (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(item.HasValue && item.Value.CatalogVersion.HasValue ? item.Value.CatalogVersion : null);
            if(toReturn.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) 
            {
                var sentenceValuesData = new System.Collections.Generic.List<object>();
                var val = toReturn.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach(var valItem in val.Values)
                {
                    // An unset format value is written as an empty string, so the entry count
                    // still matches Values.
                    sentenceValuesData.Add(new { Condition = string.Empty, Text = valItem.HasValue ? valItem.Value : string.Empty });
                }
                
                toReturn.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesData);
            }

            // The CatalogVersion field gets a NodeId only when it is non-null and enabled.
            if(item.HasValue && item.Value.CatalogVersion != null && item.Value.CatalogVersion.IsEnabled)
            {
                var nodeIdentifier = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.CatalogVersion);
                nodeIdentifier.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogVersionCol_spnMatchingResultCatalogVersion_{rowIdxResultList}";
                item.Value.CatalogVersion.NodeId = nodeIdentifier;
            }
            return toReturn;
        }
        #endregion
        #region InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement
        /// <summary>Initializes the state element for the cell displaying the catalog state in the result.</summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement stateColColumn, global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelValueNode item,
            int rowIdxResultList)
        {
            // Runs on each call, before the span is built. The span's constructor argument below
            // begins with this same screen code.
            IncludedScreenCodes.AddIfNew("Marketplace.ProcedureProfile.ProcedureProfileCatalogState");
            // The constructor gets the screen code, a dot and the string form of item.Value.State,
            // so each distinct state yields a distinct key.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan toReturn = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan($"Marketplace.ProcedureProfile.ProcedureProfileCatalogState.{item.Value.State}")
            {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{rowIdxResultList}",
                ValueNode = () => item.Value.State,
                ParentElement = stateColColumn };
            // As in the other cells, Text is the State wrapper only when the row and the field
            // both report HasValue, and null otherwise.
            toReturn.Text = (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(item.HasValue && item.Value.State.HasValue ? item.Value.State : null);
            if(toReturn.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) 
            {
                var sentenceValuesData = new System.Collections.Generic.List<object>();
                var val = toReturn.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach(var valItem in val.Values)
                {
                    // Each format value of the state text becomes one entry, with an empty string
                    // standing for an unset value.
                    sentenceValuesData.Add(new { Condition = string.Empty, Text = valItem.HasValue ? valItem.Value : string.Empty });
                }
                
                toReturn.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesData);
            }

            // The State field gets a NodeId only when it is non-null and enabled, which matches
            // the rule in the other two methods.
            if(item.HasValue && item.Value.State != null && item.Value.State.IsEnabled)
            {
                var nodeIdentifier = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.State);
                nodeIdentifier.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{rowIdxResultList}";
                // The NodeId name equals this row's state span Id, so the field and the span share
                // one row-specific string.
                item.Value.State.NodeId = nodeIdentifier;
            }
            return toReturn;
        }
        #endregion
    }
}
