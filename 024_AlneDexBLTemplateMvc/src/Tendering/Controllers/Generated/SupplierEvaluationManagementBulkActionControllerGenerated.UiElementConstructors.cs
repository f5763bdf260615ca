/*
 * Builds the read-only span elements for four cells of one row of a result-list grid: unique
 * identifier, reference, supplier company name and request name. Each method takes the column
 * element, the row's item node and the row index, and returns a span parented to that column. The
 * span takes its text from one field of the item. If that text is a StringFormatValueWrapper, its
 * values are serialized into a data attribute. When the field is enabled, the method also stamps
 * it with a node identifier named like the span's id. The methods share no state and can be called
 * in any order, once per row.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Common.Presentation;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #pragma warning disable
    public abstract partial class SupplierEvaluationManagementBulkActionControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementBulkActionModel>
    {
                #region UI Element Constructors
        
        /// <summary>
        /// Builds the unique-identifier cell. The row index is appended to the id so that spans in
        /// different rows stay distinct; for example, row 3 yields an id ending in "_3".
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColMatchingResultUniqueIdentifierElement(MVCViewElement uniqueIdentifierColColumn, SupplierEvaluationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The lambda in ValueNode captures item and reads the field each time it is invoked,
            // so it reflects the item's state at that time rather than at construction.
            var __element = new MVCViewSpan
(null)
            {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol_spnMatchingResultUniqueIdentifier_{rowIdxResultList}",
                ValueNode = () => item.Value.UniqueIdentifier,
                ParentElement = uniqueIdentifierColColumn,
            };
            
            // Short-circuit evaluation means the field's HasValue is read only when the item has a
            // value. If either is missing, Text is null.
            __element.Text = item.HasValue && item.Value.UniqueIdentifier.HasValue ? item.Value.UniqueIdentifier : null;
            
            // Only a format wrapper gets the extra attribute; plain text leaves the span's
            // attributes untouched.
            if (__element.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var stringFormatValueWrapper = __element.Text as StringFormatValueWrapper; 
                foreach (var value in stringFormatValueWrapper.Values)
                {
                    // Every entry gets an empty Format, and a value without HasValue becomes an
                    // empty string. For example, wrapper values (a, missing) become [{Format:"",
                    // Value:a}, {Format:"", Value:""}].
                    values.Add(new { Format = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                
                // JsonHelper serializes the list in a form meant for an HTML attribute value, so
                // the JSON can sit inside the markup.
                __element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            
            // A null or disabled field gets no node identifier and keeps whatever NodeId it
            // already had.
            if (item.HasValue && item.Value.UniqueIdentifier != null && item.Value.UniqueIdentifier.IsEnabled)
            {
                var __id = new MVCViewElementNodeIdentifier(item.Value.UniqueIdentifier);
                
                // This name must stay identical to the span's Id above; editing one string without
                // the other breaks the match between the model node and its element.
                __id.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol_spnMatchingResultUniqueIdentifier_{rowIdxResultList}";
                
                // Calling this method therefore changes the model: the field node keeps a
                // reference to this identifier after the method returns.
                item.Value.UniqueIdentifier.NodeId = __id;
            }
            
            return __element;
        }
        /// <summary>
        /// Builds the reference cell with the same steps as the unique-identifier cell, bound to
        /// the item's Reference field.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListReferenceColMatchingResultReferenceElement(MVCViewElement referenceColColumn, SupplierEvaluationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var __element = new MVCViewSpan
(null)
            {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_spnMatchingResultReference_{rowIdxResultList}",
                ValueNode = () => item.Value.Reference,
                ParentElement = referenceColColumn,
            };
            
            // Text is null when the item or its Reference has no value.
            __element.Text = item.HasValue && item.Value.Reference.HasValue ? item.Value.Reference : null;
            
            if (__element.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var stringFormatValueWrapper = __element.Text as StringFormatValueWrapper; 
                foreach (var value in stringFormatValueWrapper.Values)
                {
                    values.Add(new { Format = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                
                __element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            
            // The identifier is assigned only to an enabled, non-null Reference.
            if (item.HasValue && item.Value.Reference != null && item.Value.Reference.IsEnabled)
            {
                var __id = new MVCViewElementNodeIdentifier(item.Value.Reference);
                
                __id.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_spnMatchingResultReference_{rowIdxResultList}";
                
                item.Value.Reference.NodeId = __id;
            }
            
            return __element;
        }
        /// <summary>
        /// Sits in the supplier company column but binds the item's Name field, and its id uses the
        /// MatchingResultName segment.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListSupplierCompanyColMatchingResultNameElement(MVCViewElement supplierCompanyColColumn, SupplierEvaluationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var __element = new MVCViewSpan
(null)
            {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdSupplierCompanyCol_spnMatchingResultName_{rowIdxResultList}",
                ValueNode = () => item.Value.Name,
                ParentElement = supplierCompanyColColumn,
            };
            
            // Text is null unless both the item and its Name have a value.
            __element.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            
            if (__element.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var stringFormatValueWrapper = __element.Text as StringFormatValueWrapper; 
                foreach (var value in stringFormatValueWrapper.Values)
                {
                    values.Add(new { Format = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                
                __element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            
            // The same rule applies as in the other cells: Name receives a NodeId only when it is
            // non-null and enabled.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                var __id = new MVCViewElementNodeIdentifier(item.Value.Name);
                
                __id.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdSupplierCompanyCol_spnMatchingResultName_{rowIdxResultList}";
                
                item.Value.Name.NodeId = __id;
            }
            
            return __element;
        }
        /// <summary>
        /// Builds the request-name cell, bound to the item's RequestName field.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestNameColMatchingResultRequestNameElement(MVCViewElement requestNameColColumn, SupplierEvaluationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var __element = new MVCViewSpan
(null)
            {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestNameCol_spnMatchingResultRequestName_{rowIdxResultList}",
                ValueNode = () => item.Value.RequestName,
                ParentElement = requestNameColColumn,
            };
            
            // A missing item or a RequestName without a value leaves Text null; the span is still
            // built and returned.
            __element.Text = item.HasValue && item.Value.RequestName.HasValue ? item.Value.RequestName : null;
            
            if (__element.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var stringFormatValueWrapper = __element.Text as StringFormatValueWrapper; 
                foreach (var value in stringFormatValueWrapper.Values)
                {
                    values.Add(new { Format = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                
                __element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            
            // The identifier's Name repeats the span's Id for RequestName, including the row
            // index.
            if (item.HasValue && item.Value.RequestName != null && item.Value.RequestName.IsEnabled)
            {
                var __id = new MVCViewElementNodeIdentifier(item.Value.RequestName);
                
                __id.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestNameCol_spnMatchingResultRequestName_{rowIdxResultList}";
                
                item.Value.RequestName.NodeId = __id;
            }
            
            // The span is returned whether or not a node identifier was assigned; the caller
            // attaches it to the row.
            return __element;
        }
        #endregion
    }
}
