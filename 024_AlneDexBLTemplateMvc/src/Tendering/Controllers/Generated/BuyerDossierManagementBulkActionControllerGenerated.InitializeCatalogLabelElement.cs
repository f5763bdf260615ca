/*
 * Builds the per-row span elements for four columns of a buyer dossier result grid: catalog label,
 * total replies, due date and state label. Each method creates a span whose Id ends in the row
 * index and whose parent is the given column element, then sets its Text from the row's value
 * node. When that Text is a StringFormatValueWrapper, the method serializes the wrapper's values
 * into a data-sentencevalues attribute. The catalog, replies and state methods then give the row
 * value a node identifier named like the span's Id, but only when that value is enabled; the
 * due-date method sets no ValueNode and no identifier.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Enums;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.EntitiesBase.Contracts;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Configurations;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models.Search;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Html;
    using AlneDex.BLTemplate.Mvc.Tendering;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    
    public abstract partial class BuyerDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<BuyerDossierManagementBulkActionModel>
    {
        /// <summary>
        /// Builds the catalog label span for one result row. The row index makes the Id unique
        /// within the grid, so row 3 gives "spnCatalogLabel_3".
        /// </summary>
        public virtual MVCViewSpanEllipsis InitializeCatalogLabelElement(MVCViewElement catalogNameColumn, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // ValueNode is a lambda, so item.Value is read only when the element evaluates it, not
            // while the span is built. The 50-character limit and the "(...)" symbol are handed to
            // the element; the state label uses 40 instead.
            MVCViewSpanEllipsis catalogLabelElement = new MVCViewSpanEllipsis()
            {
                Controller = this,
                Id = string.Format("spnCatalogLabel_{0}", rowIdxResultList),
                ValueNode = () => item.Value.CatalogLabel,
                ParentElement = catalogNameColumn,
                NumberOfCharactersToDisplay = 50,
                EllipsisSymbol = @"(...)"
            };
            // Text is null when either the row or its catalog label has no value. An empty row
            // therefore yields a span with null Text and skips the attribute block below.
            catalogLabelElement.Text = item.HasValue && item.Value.CatalogLabel.HasValue ? item.Value.CatalogLabel : null;
            // Only a format wrapper carries placeholder values, so any other kind of Text gets no
            // data-sentencevalues attribute.
            if (catalogLabelElement.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper sentence = catalogLabelElement.Text as StringFormatValueWrapper;
                // The entries follow the order of sentence.Values, so the client-side list lines
                // up with the placeholders by position.
                foreach (IValueWrapper<string> value in sentence.Values)
                {
                    // A placeholder without a value becomes an empty string. For example, values
                    // "5" and one with no value give
                    // [{Value:"",ReplaceValue:"5"},{Value:"",ReplaceValue:""}].
                    sentenceValues.Add(new
                    {
                        Value = string.Empty,
                        ReplaceValue = value.HasValue ? value.Value : string.Empty
                    });
                }
                // The list is serialized with the HTML-attribute helper so that the JSON can sit
                // inside the attribute value.
                catalogLabelElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The label gets a node identifier only when the row has a value and the label is
            // non-null and enabled.
            if (item.HasValue && item.Value.CatalogLabel != null && item.Value.CatalogLabel.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.CatalogLabel);
                // The identifier's Name repeats the span Id, which ties the value node to the span
                // for the same row. The two format strings must be changed together.
                nodeId.Name = string.Format("spnCatalogLabel_{0}", rowIdxResultList);
                item.Value.CatalogLabel.NodeId = nodeId;
            }
            return catalogLabelElement;
        }
        /// <summary>
        /// Builds the total-replies span with the same steps as the catalog label. It uses a long
        /// path-style Id and no character limit.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTotalRepliesColMatchingResultTotalRepliesElement(MVCViewElement totalRepliesColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewSpan spnMatchingResultTotalRepliesElement = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTotalRepliesCol_spnMatchingResultTotalReplies_{0}", rowIdxResultList),
                ValueNode = () => item.Value.TotalReplies,
                ParentElement = totalRepliesColColumn
            };
            // Text is null when the row or its TotalReplies has no value, as with the catalog
            // label.
            spnMatchingResultTotalRepliesElement.Text = item.HasValue && item.Value.TotalReplies.HasValue ? item.Value.TotalReplies : null;
            // This block is the same placeholder serialization as in the catalog label method.
            if (spnMatchingResultTotalRepliesElement.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper sentence = spnMatchingResultTotalRepliesElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in sentence.Values)
                {
                    sentenceValues.Add(new
                    {
                        Value = string.Empty,
                        ReplaceValue = value.HasValue ? value.Value : string.Empty
                    });
                }
                spnMatchingResultTotalRepliesElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            if (item.HasValue && item.Value.TotalReplies != null && item.Value.TotalReplies.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.TotalReplies);
                // This string must stay identical to the Id format a few lines above, or the node
                // name will no longer match the span.
                nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTotalRepliesCol_spnMatchingResultTotalReplies_{0}", rowIdxResultList);
                item.Value.TotalReplies.NodeId = nodeId;
            }
            return spnMatchingResultTotalRepliesElement;
        }
        /// <summary>
        /// Builds the due-date span. Unlike the others, it sets no ValueNode and attaches no node
        /// identifier.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDueDateForReceivingRepliesColMatchingResultDueDateForReceivingRepliesElement(MVCViewElement dueDateForReceivingRepliesColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewSpan spnMatchingResultDueDateForReceivingRepliesElement = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDueDateForReceivingRepliesCol_spnMatchingResultDueDateForReceivingReplies_{0}", rowIdxResultList),
                ParentElement = dueDateForReceivingRepliesColColumn
            };
            // This line reads item.Value and DueDateForReceivingReplies.Value without any HasValue
            // checks, so it expects both the row and its date to be present. Text comes from
            // converting the date through ConvertToTimeZoneToStringValueWrapper.
            spnMatchingResultDueDateForReceivingRepliesElement.Text = item.Value.DueDateForReceivingReplies.Value.ConvertToTimeZoneToStringValueWrapper();
            // If the conversion returns a format wrapper, its values are exposed in the same
            // data-sentencevalues attribute as in the other methods.
            if (spnMatchingResultDueDateForReceivingRepliesElement.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper sentence = spnMatchingResultDueDateForReceivingRepliesElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in sentence.Values)
                {
                    sentenceValues.Add(new
                    {
                        Value = string.Empty,
                        ReplaceValue = value.HasValue ? value.Value : string.Empty
                    });
                }
                spnMatchingResultDueDateForReceivingRepliesElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return spnMatchingResultDueDateForReceivingRepliesElement;
        }
        /// <summary>
        /// Builds the state label span for one row with the catalog-label pattern, limited to 40
        /// characters.
        /// </summary>
        public virtual MVCViewSpanEllipsis InitializeStateLabelElement(MVCViewElement stateColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewSpanEllipsis stateLabelElement = new MVCViewSpanEllipsis()
            {
                Controller = this,
                Id = string.Format("spnStateLabel_{0}", rowIdxResultList),
                ValueNode = () => item.Value.StateLabel,
                ParentElement = stateColColumn,
                NumberOfCharactersToDisplay = 40,
                EllipsisSymbol = @"(...)"
            };
            // Text is null when the row or its state label has no value.
            stateLabelElement.Text = item.HasValue && item.Value.StateLabel.HasValue ? item.Value.StateLabel : null;
            // This block is the same placeholder serialization as in the other methods.
            if (stateLabelElement.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper sentence = stateLabelElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in sentence.Values)
                {
                    sentenceValues.Add(new
                    {
                        Value = string.Empty,
                        ReplaceValue = value.HasValue ? value.Value : string.Empty
                    });
                }
                stateLabelElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The state label gets a node identifier only when the row has a value and the label
            // is non-null and enabled.
            if (item.HasValue && item.Value.StateLabel != null && item.Value.StateLabel.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.StateLabel);
                // Name equals the span Id "spnStateLabel_{row}", so row 0 gives "spnStateLabel_0"
                // for both.
                nodeId.Name = string.Format("spnStateLabel_{0}", rowIdxResultList);
                item.Value.StateLabel.NodeId = nodeId;
            }
            return stateLabelElement;
        }
    }
}
