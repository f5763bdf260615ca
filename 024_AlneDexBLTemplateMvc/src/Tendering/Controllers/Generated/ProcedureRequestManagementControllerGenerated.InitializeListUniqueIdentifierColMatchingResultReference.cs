/*
 * Builds the read-only text spans for four columns of each row in the procedure request result
 * grid. There is one method per column, each bound to one field of the row's result item:
 * Reference, Name, BO or ProcedureProfileLabel. Every method follows the same steps: create the
 * span, give it an id suffixed with the row index, bind it to the field, copy the field in as text
 * when it holds a value, and publish any sentence-format parts as a JSON data attribute. When the
 * field is enabled, the method also stamps the field with a node identifier whose name equals the
 * span's id, so the span and the model field share one name per row.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using System.Web;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// Used as the base class for all controllers of this type. 
    /// </summary>
    public abstract partial class ProcedureRequestManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureRequestManagementModel> {
        
        
        /// <summary>
        /// Creates the view element for the control (at path: '#tblMainTable_trRowMiddle_tdCell1_frmContent_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol_spnMatchingResultReference').
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColMatchingResultReferenceElement(MVCViewElement uniqueIdentifierColColumn, ProcedureRequestSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // The span is created without content; its text is filled from the model further down.
            MVCViewSpan element = new MVCViewSpan(null);
            element.Controller = this;
            // The row index keeps ids unique across grid rows; for example, row 3 gives an id
            // ending in "_3".
            element.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol_spnMatchingResultReference_{0}", rowIdxResultList);
            // The lambda reads item.Value.Reference each time it is invoked, not once here, so the
            // element sees the field as it stands when the framework evaluates the binding.
            element.ValueNode = () => item.Value.Reference;
            element.ParentElement = uniqueIdentifierColColumn;
            // Text is the field itself, not a copied string. It is set only when the row item has
            // a value and the Reference field reports a value; otherwise Text is null and the
            // later type check fails.
            element.Text = item.HasValue && item.Value.Reference.HasValue ? item.Value.Reference : null;
            // A sentence-format wrapper holds several wrapped part values. Their values are also
            // emitted separately so the page has each part, not only the combined text.
            if (element.Text is StringFormatValueWrapper) {
                List<object> Values = new List<object>();
                StringFormatValueWrapper wrappers = element.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> w in wrappers.Values) {
                    // Each part becomes an object with an empty Text and its value, and a part
                    // without a value contributes an empty string. This keeps the list the same
                    // length and order as wrappers.Values.
                    Values.Add(new { Text = string.Empty, Value = w.HasValue ? w.Value : string.Empty });
                }
                // The list is serialized with the library's HTML-attribute helper before being
                // placed in the data attribute. For example, two parts where only the first has
                // the value "A" produce two entries with Values "A" and "".
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(Values);
            }
            // A node identifier is attached only to an existing, enabled field. A disabled field
            // or an item without a value gets no NodeId from this method.
            if (item.HasValue && (item.Value.Reference != null) && item.Value.Reference.IsEnabled) {
                MVCViewElementNodeIdentifier nbi = new MVCViewElementNodeIdentifier(item.Value.Reference);
                // The identifier name is built from the same pattern and row index as the span id
                // at the top of this method, which ties the model field to the rendered span of
                // this row.
                nbi.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol_spnMatchingResultReference_{0}", rowIdxResultList);
                // This assigns to the model field, not to the span, so the field keeps the
                // identifier after this method returns.
                item.Value.Reference.NodeId = nbi;
            }
            // The span is returned unattached; only its ParentElement points at the column, and
            // adding it to the column's children is left to the caller.
            return element;
        }
        
        /// <summary>
        /// Creates the view element for the control (at path: '#tblMainTable_trRowMiddle_tdCell1_frmContent_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName').
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, ProcedureRequestSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // Same sequence as the Reference span, applied to the row's Name field under the name
            // column.
            MVCViewSpan element = new MVCViewSpan(null);
            element.Controller = this;
            element.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
            element.ValueNode = () => item.Value.Name;
            element.ParentElement = nameColColumn;
            // When the item or its Name field has no value, Text stays null and the span has no
            // sentence-values attribute.
            element.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            if (element.Text is StringFormatValueWrapper) {
                List<object> Values = new List<object>();
                StringFormatValueWrapper wrappers = element.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> w in wrappers.Values) {
                    Values.Add(new { Text = string.Empty, Value = w.HasValue ? w.Value : string.Empty });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(Values);
            }
            // Name gets a node identifier only when it is present and enabled, and that identifier
            // is named like the span id.
            if (item.HasValue && (item.Value.Name != null) && item.Value.Name.IsEnabled) {
                MVCViewElementNodeIdentifier nbi = new MVCViewElementNodeIdentifier(item.Value.Name);
                nbi.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
                item.Value.Name.NodeId = nbi;
            }
            return element;
        }
        
        /// <summary>
        /// Creates the view element for the control (at path: '#tblMainTable_trRowMiddle_tdCell1_frmContent_trGridRow_tdCell1_grdResultList_tdBOCol_spnMatchingResultBO').
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBOColMatchingResultBOElement(MVCViewElement bOColColumn, ProcedureRequestSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // Same sequence as the Reference span, applied to the row's BO field under the BO
            // column.
            MVCViewSpan element = new MVCViewSpan(null);
            element.Controller = this;
            element.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBOCol_spnMatchingResultBO_{0}", rowIdxResultList);
            element.ValueNode = () => item.Value.BO;
            element.ParentElement = bOColColumn;
            // Text is set only when both the row item and its BO field hold values.
            element.Text = item.HasValue && item.Value.BO.HasValue ? item.Value.BO : null;
            if (element.Text is StringFormatValueWrapper) {
                List<object> Values = new List<object>();
                StringFormatValueWrapper wrappers = element.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> w in wrappers.Values) {
                    Values.Add(new { Text = string.Empty, Value = w.HasValue ? w.Value : string.Empty });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(Values);
            }
            // As with the other columns, only an existing, enabled BO field receives the
            // row-specific node identifier.
            if (item.HasValue && (item.Value.BO != null) && item.Value.BO.IsEnabled) {
                MVCViewElementNodeIdentifier nbi = new MVCViewElementNodeIdentifier(item.Value.BO);
                nbi.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBOCol_spnMatchingResultBO_{0}", rowIdxResultList);
                item.Value.BO.NodeId = nbi;
            }
            return element;
        }
        
        /// <summary>
        /// Creates the view element for the control (at path: '#tblMainTable_trRowMiddle_tdCell1_frmContent_trGridRow_tdCell1_grdResultList_tdProcedureProfileLabelCol_spnMatchingResultProcedureProfileLabel').
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListProcedureProfileLabelColMatchingResultProcedureProfileLabelElement(MVCViewElement procedureProfileLabelColColumn, ProcedureRequestSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // Same sequence as the Reference span, applied to the row's ProcedureProfileLabel
            // field under the procedure profile label column.
            MVCViewSpan element = new MVCViewSpan(null);
            element.Controller = this;
            element.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureProfileLabelCol_spnMatchingResultProcedureProfileLabel_{0}", rowIdxResultList);
            element.ValueNode = () => item.Value.ProcedureProfileLabel;
            element.ParentElement = procedureProfileLabelColColumn;
            // The label text is copied only when both the row item and the label field hold
            // values; otherwise Text is null.
            element.Text = item.HasValue && item.Value.ProcedureProfileLabel.HasValue ? item.Value.ProcedureProfileLabel : null;
            if (element.Text is StringFormatValueWrapper) {
                List<object> Values = new List<object>();
                StringFormatValueWrapper wrappers = element.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> w in wrappers.Values) {
                    Values.Add(new { Text = string.Empty, Value = w.HasValue ? w.Value : string.Empty });
                }
                // The sentence parts of the label are serialized into the same data-sentencevalues
                // attribute used by the other columns.
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(Values);
            }
            // Only an existing, enabled label field gets a node identifier. Its name is built from
            // the same pattern and row index as this span's id.
            if (item.HasValue && (item.Value.ProcedureProfileLabel != null) && item.Value.ProcedureProfileLabel.IsEnabled) {
                MVCViewElementNodeIdentifier nbi = new MVCViewElementNodeIdentifier(item.Value.ProcedureProfileLabel);
                nbi.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureProfileLabelCol_spnMatchingResultProcedureProfileLabel_{0}", rowIdxResultList);
                item.Value.ProcedureProfileLabel.NodeId = nbi;
            }
            // As in the other three methods, the returned span refers to its column but is not
            // added to it here.
            return element;
        }
    }
}
