/*
 * Builds the span elements for four columns of one result-list grid row (Reference, RequestName,
 * CatalogName and BuyerName) from a row item whose value is read as a
 * ProcedureReplyIndexedSearchQueryResultSetModelGenerated. Each method takes the same path: it
 * creates a span with the given column as its parent and an Id that ends in the row index, and
 * binds a deferred value accessor. It then copies the field into Text when the field has a value,
 * serializes any format-wrapper values into a data-sentencevalues attribute, and, for an enabled
 * field, writes a node identifier carrying the same indexed name onto the model field. The row
 * index is the only part of an Id that differs between rows, so passing the same index for two
 * rows gives their spans identical Ids.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcBase;

using AlneDex.Mvc.Marketplace.Common;
using Fenlalio.CommonLibrary.MvcLib;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureReplyManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementModel>
    {
        
        /// <summary>
        /// Initializes  control element ReferenceElement
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListReferenceColMatchingResultReferenceElement(MVCViewElement referenceColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            #region ParanoidMode
            #endregion
            
            // The Id is the fixed element path plus the row index, so for rowIdxResultList 3 it
            // ends in "_spnMatchingResultReference_3"; the same string is reused verbatim as the
            // node name further down.
            MVCViewSpan ReferenceElement = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_spnMatchingResultReference_{0}",rowIdxResultList),
                ValueNode =  () => {
                    // The lambda captures item and runs only when the span asks for its value, so
                    // it reads the Reference present at that moment rather than at construction;
                    // it uses a direct cast, so a value of another type throws
                    // InvalidCastException when the lambda is invoked.
                    return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryResultSetModelGenerated)item.Value).Reference;
                },
                ParentElement = referenceColColumn,
            };
            // Text receives the Reference field object itself, and only when the item has a value
            // and the field reports HasValue; an empty item or an empty field leaves Text null,
            // which also skips the wrapper block below.
            ReferenceElement.Text = item.HasValue && (item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryResultSetModelGenerated).Reference.HasValue ? (item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryResultSetModelGenerated).Reference : null;
            // add replaced values to element
            if (ReferenceElement.Text is StringFormatValueWrapper)
            {
                // One anonymous entry is added per wrapped value, in the order the wrapper
                // enumerates them.
                List<object> replacedValues = new List<object>();
                StringFormatValueWrapper wrapper = ReferenceElement.Text as StringFormatValueWrapper;
                // A value without HasValue is written as an empty string, so the list length
                // always equals the number of wrapped values; IsCollapsed is an empty string for
                // every entry.
                foreach (IValueWrapper<string> vw in wrapper.Values) {
                    replacedValues.Add(new {
                        IsCollapsed = String.Empty,
                        Value = vw.HasValue ? vw.Value : String.Empty,
                    });
                }

                // The list is serialized for use as an HTML attribute, so two wrapped values "A"
                // and a missing one become two entries with Value "A" and Value "".
                ReferenceElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(replacedValues);
            }
            // This check differs from the Text check: it tests the field for null and IsEnabled
            // rather than HasValue, so an enabled field with no value still gets a node identifier
            // while Text stays null, and a disabled field gets none.
            if (item.HasValue && (item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryResultSetModelGenerated).Reference != null && (item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryResultSetModelGenerated).Reference.IsEnabled)
            {
                // The identifier is built from the field and then named with the span's own Id,
                // which links the model field to this rendered span; because it is written onto
                // the model field, building the row again with another index replaces the earlier
                // NodeId.
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier((item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryResultSetModelGenerated).Reference);
                // generate dynamically element indexed id for the node
                nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_spnMatchingResultReference_{0}",rowIdxResultList);
                (item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryResultSetModelGenerated).Reference.NodeId = nodeId;
            }

            // The method itself adds the span to no child collection; the caller receives it with
            // only ParentElement pointing at the column.
            return ReferenceElement;
        }
        
        /// <summary>
        /// Initializes  control element RequestNameElement
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestNameColMatchingResultRequestNameElement(MVCViewElement requestNameColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            #region ParanoidMode
            #endregion
            
            // Same construction as the Reference cell with the RequestName column path; row 0
            // yields an Id ending in "_spnMatchingResultRequestName_0".
            MVCViewSpan RequestNameElement = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestNameCol_spnMatchingResultRequestName_{0}",rowIdxResultList),
                ValueNode =  () => {
                    // Deferred read of RequestName through the captured item, evaluated whenever
                    // the span requests its value.
                    return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryResultSetModelGenerated)item.Value).RequestName;
                },
                ParentElement = requestNameColColumn,
            };
            // Text is null when the item is empty or RequestName lacks a value; otherwise the
            // RequestName field object becomes Text.
            RequestNameElement.Text = item.HasValue && (item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryResultSetModelGenerated).RequestName.HasValue ? (item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryResultSetModelGenerated).RequestName : null;
            // add replaced values to element
            if (RequestNameElement.Text is StringFormatValueWrapper)
            {
                List<object> replacedValues = new List<object>();
                StringFormatValueWrapper wrapper = RequestNameElement.Text as StringFormatValueWrapper;
                // Missing values map to empty strings, so every wrapped value keeps its position
                // in the serialized list.
                foreach (IValueWrapper<string> vw in wrapper.Values) {
                    replacedValues.Add(new {
                        IsCollapsed = String.Empty,
                        Value = vw.HasValue ? vw.Value : String.Empty,
                    });
                }

                RequestNameElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(replacedValues);
            }
            // An enabled but valueless RequestName still receives a NodeId here, since only null
            // and IsEnabled are tested.
            if (item.HasValue && (item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryResultSetModelGenerated).RequestName != null && (item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryResultSetModelGenerated).RequestName.IsEnabled)
            {
                // Naming the identifier with the span Id ties RequestName in the model to this
                // row's span.
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier((item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryResultSetModelGenerated).RequestName);
                // generate dynamically element indexed id for the node
                nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestNameCol_spnMatchingResultRequestName_{0}",rowIdxResultList);
                (item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryResultSetModelGenerated).RequestName.NodeId = nodeId;
            }

            return RequestNameElement;
        }
        
        /// <summary>
        /// Initializes  control element CatalogNameElement
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCatalogNameColMatchingResultCatalogNameElement(MVCViewElement catalogNameColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            #region ParanoidMode
            #endregion
            
            // CatalogName variant of the same builder; the tdCatalogNameCol path segment keeps its
            // Id distinct from the other three cells of the same row.
            MVCViewSpan CatalogNameElement = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogNameCol_spnMatchingResultCatalogName_{0}",rowIdxResultList),
                ValueNode =  () => {
                    return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryResultSetModelGenerated)item.Value).CatalogName;
                },
                ParentElement = catalogNameColColumn,
            };
            // Text stays null unless both the item and CatalogName have values.
            CatalogNameElement.Text = item.HasValue && (item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryResultSetModelGenerated).CatalogName.HasValue ? (item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryResultSetModelGenerated).CatalogName : null;
            // add replaced values to element
            if (CatalogNameElement.Text is StringFormatValueWrapper)
            {
                List<object> replacedValues = new List<object>();
                StringFormatValueWrapper wrapper = CatalogNameElement.Text as StringFormatValueWrapper;
                // Each wrapped value contributes exactly one entry, with empty text for a missing
                // value.
                foreach (IValueWrapper<string> vw in wrapper.Values) {
                    replacedValues.Add(new {
                        IsCollapsed = String.Empty,
                        Value = vw.HasValue ? vw.Value : String.Empty,
                    });
                }

                CatalogNameElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(replacedValues);
            }
            // Whether a NodeId is assigned depends on IsEnabled, not on whether CatalogName holds
            // a value.
            if (item.HasValue && (item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryResultSetModelGenerated).CatalogName != null && (item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryResultSetModelGenerated).CatalogName.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier((item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryResultSetModelGenerated).CatalogName);
                // generate dynamically element indexed id for the node
                nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogNameCol_spnMatchingResultCatalogName_{0}",rowIdxResultList);
                (item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryResultSetModelGenerated).CatalogName.NodeId = nodeId;
            }

            return CatalogNameElement;
        }
        
        /// <summary>
        /// Initializes  control element BuyerNameElement
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBuyerNameColMatchingResultBuyerNameElement(MVCViewElement buyerNameColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            #region ParanoidMode
            #endregion
            
            // BuyerName variant; with rowIdxResultList 12 the Id ends in
            // "_spnMatchingResultBuyerName_12", matching the node name assigned below.
            MVCViewSpan BuyerNameElement = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBuyerNameCol_spnMatchingResultBuyerName_{0}",rowIdxResultList),
                ValueNode =  () => {
                    // Read lazily from the captured item each time the span evaluates its value
                    // node.
                    return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryResultSetModelGenerated)item.Value).BuyerName;
                },
                ParentElement = buyerNameColColumn,
            };
            // An empty item or a BuyerName without a value leaves Text null and skips the
            // attribute step.
            BuyerNameElement.Text = item.HasValue && (item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryResultSetModelGenerated).BuyerName.HasValue ? (item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryResultSetModelGenerated).BuyerName : null;
            // add replaced values to element
            if (BuyerNameElement.Text is StringFormatValueWrapper)
            {
                List<object> replacedValues = new List<object>();
                StringFormatValueWrapper wrapper = BuyerNameElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> vw in wrapper.Values) {
                    replacedValues.Add(new {
                        IsCollapsed = String.Empty,
                        Value = vw.HasValue ? vw.Value : String.Empty,
                    });
                }

                // Same data-sentencevalues encoding as the other cells, built only when BuyerName
                // is a StringFormatValueWrapper.
                BuyerNameElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(replacedValues);
            }
            if (item.HasValue && (item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryResultSetModelGenerated).BuyerName != null && (item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryResultSetModelGenerated).BuyerName.IsEnabled)
            {
                // For an enabled BuyerName, the field's NodeId is replaced with an identifier
                // named after this span.
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier((item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryResultSetModelGenerated).BuyerName);
                // generate dynamically element indexed id for the node
                nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBuyerNameCol_spnMatchingResultBuyerName_{0}",rowIdxResultList);
                (item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryResultSetModelGenerated).BuyerName.NodeId = nodeId;
            }

            // Besides the returned span, the only effect is the NodeId written onto the model
            // field.
            return BuyerNameElement;
        }
    }
}
