/*
 * Builds the span elements for four columns of one result-list grid row: unique identifier,
 * reference, supplier company name and request name. Each method takes the column element, the
 * row's value node and the row index, and follows the same steps. It creates a span whose Id ends
 * in the row index and binds it lazily to one field of the row. It then copies that field into the
 * span text when present, attaches a wrapper's values as a JSON data attribute, and gives an
 * enabled field a node identifier named like the span. Each method touches only its own field of
 * the row, so they are called once per row and column independently.
 */
#region Serviced Controller

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using System.Collections.Generic;

// Skip namespaces that have compile problems to avoid blocking the code generation 
#pragma warning disable CS0246
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    ///   <para> C# MVC controller class for the XML UI definition file 'Tendering/SupplierEvaluationManagement/SupplierEvaluationManagement'.</para>
    /// </summary>
    public abstract partial class SupplierEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationManagementModel>
    {

        /// <summary>
        /// Builds the span for the unique identifier column of row rowIdxResultList, bound to
        /// item.Value.UniqueIdentifier.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColMatchingResultUniqueIdentifierElement(MVCViewElement uniqueIdentifierColColumn, SupplierEvaluationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
            {
                // The Id joins the span's fixed layout path with the row index, so spans in
                // different rows stay distinct; for row 3 it ends in "_3". ValueNode is a lambda,
                // so item.Value.UniqueIdentifier is read each time it is invoked, not when the
                // span is built.
                MVCViewSpan element = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol_spnMatchingResultUniqueIdentifier_{0}", rowIdxResultList),
                    ValueNode = () => item.Value.UniqueIdentifier,
                    ParentElement = uniqueIdentifierColColumn,
                };
                // The && short-circuits, so item.Value is read only when item.HasValue is true;
                // when the row or the field has no value, Text is null.
                element.Text = item.HasValue && item.Value.UniqueIdentifier.HasValue ? item.Value.UniqueIdentifier : null;
                // Only text that is a StringFormatValueWrapper carries separate values; a null
                // Text fails the is test and skips this block.
                if (element.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var wrappedValue = element.Text as StringFormatValueWrapper;
                    foreach (var value in wrappedValue.Values)
                    {
                        // Each wrapped value becomes an entry with an empty key and its value, or
                        // an empty string when that value is missing, keeping one entry per value
                        // in order; two values with the second missing give two entries, the
                        // second with an empty value.
                        sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The list is serialized in a form fit for an HTML attribute and stored on the
                    // span as data-sentencevalues.
                    element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Here the field is checked for null before IsEnabled is read; an absent or
                // disabled field gets no node identifier.
                if (item.HasValue && item.Value.UniqueIdentifier != null && item.Value.UniqueIdentifier.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.UniqueIdentifier);
                    // The name is the same string as the span's Id, so the field's NodeId and the
                    // span share one name for the same row.
                    nodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol_spnMatchingResultUniqueIdentifier_{0}", rowIdxResultList);
                    item.Value.UniqueIdentifier.NodeId = nodeIdentifier;
                }
                // The span's link to its column was set at construction through ParentElement.
                return element;
            }
        /// <summary>
        /// Same steps as the unique identifier span, bound to the row's Reference field and
        /// parented to the reference column.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListReferenceColMatchingResultReferenceElement(MVCViewElement referenceColColumn, SupplierEvaluationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
            {
                MVCViewSpan element = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_spnMatchingResultReference_{0}", rowIdxResultList),
                    ValueNode = () => item.Value.Reference,
                    ParentElement = referenceColColumn,
                };
                // As above, Text is null unless both the row and its Reference field have a value.
                element.Text = item.HasValue && item.Value.Reference.HasValue ? item.Value.Reference : null;
                if (element.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var wrappedValue = element.Text as StringFormatValueWrapper;
                    foreach (var value in wrappedValue.Values)
                    {
                        sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Only an enabled Reference field gets a node identifier, named like this span's
                // Id.
                if (item.HasValue && item.Value.Reference != null && item.Value.Reference.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Reference);
                    nodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_spnMatchingResultReference_{0}", rowIdxResultList);
                    item.Value.Reference.NodeId = nodeIdentifier;
                }
                return element;
            }
        /// <summary>
        /// Same steps again, bound to the row's Name field and shown in the supplier company
        /// column.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListSupplierCompanyColMatchingResultNameElement(MVCViewElement supplierCompanyColColumn, SupplierEvaluationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
            {
                MVCViewSpan element = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdSupplierCompanyCol_spnMatchingResultName_{0}", rowIdxResultList),
                    ValueNode = () => item.Value.Name,
                    ParentElement = supplierCompanyColColumn,
                };
                // Text is null unless both the row and its Name field have a value.
                element.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
                if (element.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var wrappedValue = element.Text as StringFormatValueWrapper;
                    foreach (var value in wrappedValue.Values)
                    {
                        sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // An enabled Name field gets a node identifier whose name matches this span's Id
                // for the same row index.
                if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Name);
                    nodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdSupplierCompanyCol_spnMatchingResultName_{0}", rowIdxResultList);
                    item.Value.Name.NodeId = nodeIdentifier;
                }
                return element;
            }
        /// <summary>
        /// Same steps for the request name column, bound to the row's RequestName field.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestNameColMatchingResultRequestNameElement(MVCViewElement requestNameColColumn, SupplierEvaluationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
            {
                MVCViewSpan element = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestNameCol_spnMatchingResultRequestName_{0}", rowIdxResultList),
                    ValueNode = () => item.Value.RequestName,
                    ParentElement = requestNameColColumn,
                };
                // Text is null unless both the row and its RequestName field have a value.
                element.Text = item.HasValue && item.Value.RequestName.HasValue ? item.Value.RequestName : null;
                if (element.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var wrappedValue = element.Text as StringFormatValueWrapper;
                    foreach (var value in wrappedValue.Values)
                    {
                        sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Only an enabled RequestName field gets a node identifier, named like this span's
                // Id.
                if (item.HasValue && item.Value.RequestName != null && item.Value.RequestName.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.RequestName);
                    nodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestNameCol_spnMatchingResultRequestName_{0}", rowIdxResultList);
                    item.Value.RequestName.NodeId = nodeIdentifier;
                }
                // The caller gets the finished span; the NodeId, if set, now ties the RequestName
                // field to the same name as this span.
                return element;
            }
    }
}
#pragma warning restore CS0246

#endregion
