/*
 * Builds the span elements that display three text fields of one search-result row in the
 * result-list grid: Name, CatalogVersion and DocumentsCatalogVersion. Each method takes the column
 * element that will contain the span, the row's value node and the row index. It creates a span
 * under that column and fills its text from the matching field. When the text is a format wrapper,
 * it also writes the wrapper's values into a data attribute. Last, it stamps the field node with
 * an identifier whose name equals the span id, linking the model field to the rendered element.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events.Args;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.Services.Contracts.Search;
using Fenlalio.CommonLibrary.Managers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogManagementModel>
    {
        /// <summary>
        /// Called once per grid row, and the result becomes a child of nameColColumn. The same item
        /// must be paired with its own rowIdxResultList, or ids and node identifiers would point at
        /// the wrong row.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The row index suffix keeps ids unique across rows: row 0 ends in "_0" and row 3 in
            // "_3". ValueNode is a lambda, so item.Value.Name is read when the lambda is invoked,
            // not here.
            MVCViewSpan matchingResultName = new MVCViewSpan
            {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_" + rowIdxResultList.ToString(),
                ValueNode = () => item.Value.Name,
                ParentElement = nameColColumn
            };
            // Text stays null when the row node has no value or Name has no value, so an empty row
            // renders an empty span.
            matchingResultName.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            // Only format-wrapper text carries separate values to send to the page, so plain text
            // skips this block and the span gets no data-sentencevalues attribute.
            if (matchingResultName.Text is StringFormatValueWrapper)
            {
                var sentenceValuesList = new List<object>();
                var sentenceValuesWrapper = matchingResultName.Text as StringFormatValueWrapper;
                foreach (var sentenceValue in sentenceValuesWrapper.Values)
                {
                    // Each wrapper value becomes an entry with an empty dictionary code. Its
                    // translation code is the value, or an empty string if that value is missing,
                    // so the list keeps one entry per wrapper value in the same order.
                    sentenceValuesList.Add(new
                    {
                        translationDictionaryCode = string.Empty,
                        translationCode = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                    });
                }

                // The list is serialised through JsonHelper into a form meant for an HTML
                // attribute, so the client side can read it from data-sentencevalues.
                matchingResultName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
            }

            // Only a non-null, enabled Name node receives an identifier, so disabled fields are
            // not bound to the span.
            if (item.HasValue && !object.ReferenceEquals(item.Value.Name, null) && item.Value.Name.IsEnabled)
            {
                var matchingResultNameNodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
                // This name is built exactly like the span Id above, which is what ties the model
                // node to this element; if one is changed, the other must change with it.
                matchingResultNameNodeId.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_" + rowIdxResultList.ToString();
                // The identifier is written onto the shared model node itself, so building the
                // same row again with a different index replaces the earlier identifier.
                item.Value.Name.NodeId = matchingResultNameNodeId;
            }

            return matchingResultName;
        }

        /// <summary>
        /// Same steps as the Name method, applied to the CatalogVersion field of the row and placed
        /// under catalogVersionColColumn.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCatalogVersionColMatchingResultCatalogVersionElement(MVCViewElement catalogVersionColColumn, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewSpan matchingResultCatalogVersion = new MVCViewSpan
            {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogVersionCol_spnMatchingResultCatalogVersion_" + rowIdxResultList.ToString(),
                ValueNode = () => item.Value.CatalogVersion,
                ParentElement = catalogVersionColColumn
            };
            // Both conditions must hold for text to appear. If item has a value but CatalogVersion
            // has none, Text is null.
            matchingResultCatalogVersion.Text = item.HasValue && item.Value.CatalogVersion.HasValue ? item.Value.CatalogVersion : null;
            if (matchingResultCatalogVersion.Text is StringFormatValueWrapper)
            {
                var sentenceValuesList = new List<object>();
                var sentenceValuesWrapper = matchingResultCatalogVersion.Text as StringFormatValueWrapper;
                foreach (var sentenceValue in sentenceValuesWrapper.Values)
                {
                    sentenceValuesList.Add(new
                    {
                        translationDictionaryCode = string.Empty,
                        translationCode = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                    });
                }

                matchingResultCatalogVersion.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
            }

            // The identifier is attached only when the CatalogVersion node exists and is enabled,
            // and its name must keep matching the Id set above.
            if (item.HasValue && !object.ReferenceEquals(item.Value.CatalogVersion, null) && item.Value.CatalogVersion.IsEnabled)
            {
                var matchingResultCatalogVersionNodeId = new MVCViewElementNodeIdentifier(item.Value.CatalogVersion);
                matchingResultCatalogVersionNodeId.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogVersionCol_spnMatchingResultCatalogVersion_" + rowIdxResultList.ToString();
                item.Value.CatalogVersion.NodeId = matchingResultCatalogVersionNodeId;
            }

            return matchingResultCatalogVersion;
        }

        /// <summary>
        /// Same steps again for DocumentsCatalogVersion, placed under
        /// documentsCatalogVersionColColumn. Its ids use the documents column segment, so they
        /// cannot collide with CatalogVersion ids in the same row.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDocumentsCatalogVersionColMatchingResultDocumentsCatalogVersionElement(MVCViewElement documentsCatalogVersionColColumn, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewSpan matchingResultDocumentsCatalogVersion = new MVCViewSpan
            {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocumentsCatalogVersionCol_spnMatchingResultDocumentsCatalogVersion_" + rowIdxResultList.ToString(),
                ValueNode = () => item.Value.DocumentsCatalogVersion,
                ParentElement = documentsCatalogVersionColColumn
            };
            // A missing row value or a missing field value leaves the span text null.
            matchingResultDocumentsCatalogVersion.Text = item.HasValue && item.Value.DocumentsCatalogVersion.HasValue ? item.Value.DocumentsCatalogVersion : null;
            if (matchingResultDocumentsCatalogVersion.Text is StringFormatValueWrapper)
            {
                var sentenceValuesList = new List<object>();
                var sentenceValuesWrapper = matchingResultDocumentsCatalogVersion.Text as StringFormatValueWrapper;
                foreach (var sentenceValue in sentenceValuesWrapper.Values)
                {
                    sentenceValuesList.Add(new
                    {
                        translationDictionaryCode = string.Empty,
                        translationCode = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                    });
                }

                matchingResultDocumentsCatalogVersion.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
            }

            // Only a present, enabled DocumentsCatalogVersion node is bound to this span through
            // the identifier named after its Id.
            if (item.HasValue && !object.ReferenceEquals(item.Value.DocumentsCatalogVersion, null) && item.Value.DocumentsCatalogVersion.IsEnabled)
            {
                var matchingResultDocumentsCatalogVersionNodeId = new MVCViewElementNodeIdentifier(item.Value.DocumentsCatalogVersion);
                matchingResultDocumentsCatalogVersionNodeId.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocumentsCatalogVersionCol_spnMatchingResultDocumentsCatalogVersion_" + rowIdxResultList.ToString();
                item.Value.DocumentsCatalogVersion.NodeId = matchingResultDocumentsCatalogVersionNodeId;
            }

            // The span is returned to the caller still unattached to any page output.
            return matchingResultDocumentsCatalogVersion;
        }
    }
}
