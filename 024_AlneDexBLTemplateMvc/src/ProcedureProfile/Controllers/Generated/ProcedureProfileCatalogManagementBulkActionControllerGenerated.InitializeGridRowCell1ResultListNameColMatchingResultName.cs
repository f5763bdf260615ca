/*
 * Three methods each build the span shown in one result-list grid row for one field of a
 * search-result item: the name, the catalog version and the documents catalog version. Each method
 * creates the span, gives it an Id ending in the row index, binds it lazily to the field, attaches
 * it to the column element passed in, and copies the field in as its text when both item and field
 * have a value. A string-format text also gets its values written to a data-sentencevalues
 * attribute. When the field exists and is enabled, a node identifier with the same name as the
 * span Id is stored on the field, linking model node and view element.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated {
    
    
    public abstract partial class ProcedureProfileCatalogManagementBulkActionControllerGenerated : global::AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<global::AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementBulkActionModel> {
        
        /// <summary>
        /// Initializes the Main_Table_Row_Middle_Cell_1_Form_Grid_Row_Cell_1_Result_List_Name_Col_Matching_Result_Name_Element.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement nameColColumn, global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // A fresh span is created on every call, so each row gets its own element and nothing
            // is shared between rows.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            // The span keeps a reference to this controller.
            element.Controller = this;
            // The row index keeps Ids unique within the grid; for row index 3 the Id ends in
            // "_spnMatchingResultName_3". The node identifier below reuses exactly this string, so
            // both formats must change together.
            element.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
            // The lambda reads item.Value only when invoked, so the span follows whatever Name
            // node the item holds at that later time rather than the one present now.
            element.ValueNode = () => ((global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileCatalogIndexedSearchQueryResultSetModelGenerated)(item.Value)).Name;
            // The parent is the column element the caller supplies; this method does not add the
            // span to that column itself.
            element.ParentElement = nameColColumn;
            // Text is the Name wrapper only when the item has a value and Name has a value; in
            // every other case it is null. The && short-circuits, so Name is not read when the
            // item is empty.
            element.Text = ((global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)((item.HasValue && ((global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileCatalogIndexedSearchQueryResultSetModelGenerated)(item.Value)).Name.HasValue) ? ((global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileCatalogIndexedSearchQueryResultSetModelGenerated)(item.Value)).Name : null));
            // Only a string-format wrapper carries separate substituted values; a plain wrapper or
            // null text skips this block and gets no data-sentencevalues attribute.
            if ((element.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                global::System.Collections.Generic.List<object> sentenceValueMetadata = new System.Collections.Generic.List<object>();
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceStringFormat = ((global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(element.Text));
                foreach (var sentenceValue in sentenceStringFormat.Values) {
                    // Each value becomes a pair whose first part is always empty and whose second
                    // is the value text, with a missing value written as an empty string. This
                    // keeps one entry per format value, so positions stay aligned: values "A",
                    // none, "C" give ("","A"), ("",""), ("","C").
                    sentenceValueMetadata.Add(new System.Tuple<string, string>("", ((sentenceValue.HasValue) ? sentenceValue.Value : "")));
                }
                // The list is serialized with a helper aimed at HTML attributes, so the result is
                // placed straight into the attribute.
                element.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValueMetadata);
            }
            // Unlike the text step, this test needs only a non-null, enabled Name node; whether
            // Name has a value does not matter. A disabled or absent field gets no node
            // identifier.
            if ((item.HasValue && !global::System.Object.ReferenceEquals(((global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileCatalogIndexedSearchQueryResultSetModelGenerated)(item.Value)).Name, null) && ((global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileCatalogIndexedSearchQueryResultSetModelGenerated)(item.Value)).Name.IsEnabled)) {
                global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nameNodeId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileCatalogIndexedSearchQueryResultSetModelGenerated)(item.Value)).Name);
                // The identifier's name equals the span Id built above, which lets the model node
                // be matched to this row's span.
                nameNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
                ((global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileCatalogIndexedSearchQueryResultSetModelGenerated)(item.Value)).Name.NodeId = ((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INodeIdentifier)(nameNodeId));
            }
            // The span is returned whether or not the item had a value; callers get an element in
            // every case, possibly with null text.
            return element;
        }

        /// <summary>
        /// Initializes the Main_Table_Row_Middle_Cell_1_Form_Grid_Row_Cell_1_Result_List_CatalogVersion_Col_Matching_Result_CatalogVersion_Element.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCatalogVersionColMatchingResultCatalogVersionElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement catalogVersionColColumn, global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // Same construction as for the name span, here for the CatalogVersion field of the row
            // item.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            element.Controller = this;
            // For row index 0 the Id ends in "_spnMatchingResultCatalogVersion_0"; the node name
            // below uses the same format.
            element.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogVersionCol_spnMatchingResultCatalogVersion_{0}", rowIdxResultList);
            // Evaluated lazily, so item.Value is cast and read only when the value node is
            // requested.
            element.ValueNode = () => ((global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileCatalogIndexedSearchQueryResultSetModelGenerated)(item.Value)).CatalogVersion;
            element.ParentElement = catalogVersionColColumn;
            // Null text results when the item is empty or CatalogVersion has no value.
            element.Text = ((global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)((item.HasValue && ((global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileCatalogIndexedSearchQueryResultSetModelGenerated)(item.Value)).CatalogVersion.HasValue) ? ((global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileCatalogIndexedSearchQueryResultSetModelGenerated)(item.Value)).CatalogVersion : null));
            if ((element.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                global::System.Collections.Generic.List<object> sentenceValueMetadata = new System.Collections.Generic.List<object>();
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceStringFormat = ((global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(element.Text));
                foreach (var sentenceValue in sentenceStringFormat.Values) {
                    // Missing values are kept as empty strings so every format value still has one
                    // entry at its position.
                    sentenceValueMetadata.Add(new System.Tuple<string, string>("", ((sentenceValue.HasValue) ? sentenceValue.Value : "")));
                }
                element.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValueMetadata);
            }
            // Requires the CatalogVersion node to exist and be enabled before it is tied to this
            // span.
            if ((item.HasValue && !global::System.Object.ReferenceEquals(((global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileCatalogIndexedSearchQueryResultSetModelGenerated)(item.Value)).CatalogVersion, null) && ((global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileCatalogIndexedSearchQueryResultSetModelGenerated)(item.Value)).CatalogVersion.IsEnabled)) {
                global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier catalogVersionNodeId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileCatalogIndexedSearchQueryResultSetModelGenerated)(item.Value)).CatalogVersion);
                // Keeps the node name equal to the span Id so the two can be matched.
                catalogVersionNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogVersionCol_spnMatchingResultCatalogVersion_{0}", rowIdxResultList);
                ((global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileCatalogIndexedSearchQueryResultSetModelGenerated)(item.Value)).CatalogVersion.NodeId = ((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INodeIdentifier)(catalogVersionNodeId));
            }
            // Returned in every case, even when no text or node identifier was set.
            return element;
        }

        /// <summary>
        /// Initializes the Main_Table_Row_Middle_Cell_1_Form_Grid_Row_Cell_1_Result_List_Documents_CatalogVersion_Col_Matching_Result_Documents_CatalogVersion_Element.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDocumentsCatalogVersionColMatchingResultDocumentsCatalogVersionElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement documentsCatalogVersionColColumn, global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // Same construction again, for the DocumentsCatalogVersion field of the row item.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            element.Controller = this;
            // The row index suffix keeps this Id distinct across rows and from the other two
            // columns' spans.
            element.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocumentsCatalogVersionCol_spnMatchingResultDocumentsCatalogVersion_{0}", rowIdxResultList);
            // The cast and read of item.Value are deferred until the value node is requested.
            element.ValueNode = () => ((global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileCatalogIndexedSearchQueryResultSetModelGenerated)(item.Value)).DocumentsCatalogVersion;
            element.ParentElement = documentsCatalogVersionColColumn;
            // Only an item with a value whose DocumentsCatalogVersion has a value supplies text;
            // otherwise the text is null.
            element.Text = ((global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)((item.HasValue && ((global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileCatalogIndexedSearchQueryResultSetModelGenerated)(item.Value)).DocumentsCatalogVersion.HasValue) ? ((global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileCatalogIndexedSearchQueryResultSetModelGenerated)(item.Value)).DocumentsCatalogVersion : null));
            if ((element.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                global::System.Collections.Generic.List<object> sentenceValueMetadata = new System.Collections.Generic.List<object>();
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceStringFormat = ((global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(element.Text));
                foreach (var sentenceValue in sentenceStringFormat.Values) {
                    // Each value yields an empty-first pair, with a missing value becoming an
                    // empty string, so entries line up with the format's placeholders.
                    sentenceValueMetadata.Add(new System.Tuple<string, string>("", ((sentenceValue.HasValue) ? sentenceValue.Value : "")));
                }
                // The attribute is written only for string-format text, so other spans carry no
                // data-sentencevalues attribute.
                element.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValueMetadata);
            }
            // Ties the field to the span only when the field node exists and is enabled.
            if ((item.HasValue && !global::System.Object.ReferenceEquals(((global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileCatalogIndexedSearchQueryResultSetModelGenerated)(item.Value)).DocumentsCatalogVersion, null) && ((global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileCatalogIndexedSearchQueryResultSetModelGenerated)(item.Value)).DocumentsCatalogVersion.IsEnabled)) {
                global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier documentsCatalogVersionNodeId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileCatalogIndexedSearchQueryResultSetModelGenerated)(item.Value)).DocumentsCatalogVersion);
                // Reuses the span Id format so model node and element share one name.
                documentsCatalogVersionNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocumentsCatalogVersionCol_spnMatchingResultDocumentsCatalogVersion_{0}", rowIdxResultList);
                ((global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileCatalogIndexedSearchQueryResultSetModelGenerated)(item.Value)).DocumentsCatalogVersion.NodeId = ((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INodeIdentifier)(documentsCatalogVersionNodeId));
            }
            // The caller receives the span and is responsible for placing it under its column.
            return element;
        }
    }
}
