/*
 * Builds the span elements for four cells of one result-grid row, each bound to one field of the
 * row's search result model: reference, buyer name, operation name and type. Each method gives its
 * span an Id ending in the row index, a delegate that reads the field on demand, the parent column
 * element, and the field as display text when the row and field both have a value. If that text is
 * a format wrapper, its argument values are written to an HTML attribute. If the field is enabled,
 * it receives a node identifier whose name matches the span Id, linking the model node to the
 * rendered element. The type cell also registers a screen code and passes its span a key built
 * from the type value.
 */
#pragma warning disable CS0105 

using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.AlriTo.Mvc.Financial.ControllerHooks;
using AlneDex.AlriTo.Mvc.Financial.Models;
using AlneDex.AlriTo.Mvc.Financial.Elements.WebForms;
using AlneDex.Mvc.Marketplace.Catalog.Models.Generated;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.IO;
using Fenlalio.CommonLibrary.MvcLib.AttributeProcessors;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelBinder;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.BootstrapElements;
using Fenlalio.Translator.Services.Contracts.Rest.BindingModels.Response;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated {
    public abstract partial class SalesContractIntegrationControllerGenerated : AlriToManagementControllerBase<SalesContractIntegrationModel> {
        /// <summary>
        /// Element that initializes Column Template
        /// </summary>
        /// <param name="contractNameColColumn">Parent element contractNameCol</param>
        /// <param name="item">Value node of the result row</param>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListContractNameColMatchingResultReferenceElement(MVCViewElement contractNameColColumn, SalesContractIntegrationSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // The span is created with a null key, unlike the type cell below, which passes a key
            // built from its value.
            MVCViewSpan result = new MVCViewSpan(null);
            result.Controller = this;
            // The row index suffix keeps Ids unique across grid rows: for row 3 the Id ends in
            // "_spnMatchingResultReference_3".
            result.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContractNameCol_spnMatchingResultReference_{0}", rowIdxResultList);
            // The delegate reads item.Value each time it is invoked, so it returns the row's field
            // as it is then, not as it was at construction. It does not test item.HasValue before
            // casting.
            result.ValueNode = delegate() {
                return ((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).Reference;
            };
            result.ParentElement = contractNameColColumn;
            // Text is the Reference wrapper only when the row has a value and Reference itself has
            // one; otherwise Text is null, and the following type test is then false.
            result.Text = (IValueWrapper<string>)(item.HasValue && ((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).Reference.HasValue ? ((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).Reference : null);
            // Only a format wrapper carries separate argument values, so plain text skips the
            // attribute entirely.
            if (result.Text is StringFormatValueWrapper) {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatWrapper = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatWrapper.Values) {
                    // Each argument becomes an object with an empty Id and its value, or an empty
                    // string if it has none. For two arguments where only the first has the value
                    // "A12", the list is [{Id:"",Value:"A12"},{Id:"",Value:""}].
                    sentenceValues.Add(new { Id = string.Empty, Value = ((IValueWrapper)value).HasValue ? value.Value : string.Empty });
                }
                // The list is serialized into the data-sentencevalues attribute in a form suited
                // to an HTML attribute value.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The explicit null test on Reference guards the NodeId assignment, and disabled
            // fields are left without an identifier.
            if (item.HasValue && ((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).Reference != null && ((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).Reference.IsEnabled) {
                MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).Reference);
                // The identifier name is built with the same format string and row index as the
                // span Id, so the node and the element can be matched by name.
                id.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContractNameCol_spnMatchingResultReference_{0}", rowIdxResultList);
                ((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).Reference.NodeId = id;
            }
            // The span is returned unattached; only ParentElement points upward, so the caller
            // must add it to the column.
            return result;
        }
        
        /// <summary>
        /// Element that initializes Column Template
        /// </summary>
        /// <param name="contractBuyerNameColColumn">Parent element contractBuyerNameCol</param>
        /// <param name="item">Value node of the result row</param>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListContractBuyerNameColMatchingResultBuyerNameElement(MVCViewElement contractBuyerNameColColumn, SalesContractIntegrationSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // Builds the same kind of row-indexed span as the reference cell, but bound to the
            // BuyerName field and placed under the buyer name column.
            MVCViewSpan result = new MVCViewSpan(null);
            result.Controller = this;
            // The row index keeps this Id distinct per row, for example
            // "..._spnMatchingResultBuyerName_0" for the first row.
            result.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContractBuyerNameCol_spnMatchingResultBuyerName_{0}", rowIdxResultList);
            // The delegate reads BuyerName lazily from the row model each time it is invoked.
            result.ValueNode = delegate() {
                return ((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).BuyerName;
            };
            result.ParentElement = contractBuyerNameColColumn;
            // A row without a value, or an empty BuyerName, yields null text.
            result.Text = (IValueWrapper<string>)(item.HasValue && ((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).BuyerName.HasValue ? ((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).BuyerName : null);
            if (result.Text is StringFormatValueWrapper) {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatWrapper = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatWrapper.Values) {
                    // Missing argument values become empty strings, so the serialized list has one
                    // entry per argument.
                    sentenceValues.Add(new { Id = string.Empty, Value = ((IValueWrapper)value).HasValue ? value.Value : string.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Only an enabled BuyerName gets a node identifier; otherwise its NodeId is left
            // untouched.
            if (item.HasValue && ((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).BuyerName != null && ((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).BuyerName.IsEnabled) {
                MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).BuyerName);
                // The name equals the span Id, tying this model node to the rendered span.
                id.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContractBuyerNameCol_spnMatchingResultBuyerName_{0}", rowIdxResultList);
                ((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).BuyerName.NodeId = id;
            }
            return result;
        }
        
        /// <summary>
        /// Element that initializes Column Template
        /// </summary>
        /// <param name="contractOperationNameColColumn">Parent element contractOperationNameCol</param>
        /// <param name="item">Value node of the result row</param>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListContractOperationNameColMatchingResultOperationNameElement(MVCViewElement contractOperationNameColColumn, SalesContractIntegrationSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // Builds the operation name cell in the same way, bound to the OperationName field.
            MVCViewSpan result = new MVCViewSpan(null);
            result.Controller = this;
            result.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContractOperationNameCol_spnMatchingResultOperationName_{0}", rowIdxResultList);
            // The delegate reads OperationName lazily from the row model each time it is invoked.
            result.ValueNode = delegate() {
                return ((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).OperationName;
            };
            result.ParentElement = contractOperationNameColColumn;
            // The text is null unless both the row and OperationName hold values.
            result.Text = (IValueWrapper<string>)(item.HasValue && ((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).OperationName.HasValue ? ((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).OperationName : null);
            if (result.Text is StringFormatValueWrapper) {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatWrapper = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatWrapper.Values) {
                    sentenceValues.Add(new { Id = string.Empty, Value = ((IValueWrapper)value).HasValue ? value.Value : string.Empty });
                }
                // The attribute is set only for format-wrapper text, so plain operation names
                // carry no data-sentencevalues attribute.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            if (item.HasValue && ((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).OperationName != null && ((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).OperationName.IsEnabled) {
                // The identifier wraps the OperationName node itself, and its name is set to the
                // span Id on the next line.
                MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).OperationName);
                id.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContractOperationNameCol_spnMatchingResultOperationName_{0}", rowIdxResultList);
                ((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).OperationName.NodeId = id;
            }
            return result;
        }
        
        /// <summary>
        /// Element that initializes Column Template
        /// </summary>
        /// <param name="contractTypeColColumn">Parent element contractTypeCol</param>
        /// <param name="item">Value node of the result row</param>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListContractTypeColMatchingResultTypeElement(MVCViewElement contractTypeColColumn, SalesContractIntegrationSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // The code is added only if it is not already listed, so building this cell for many
            // rows registers it once.
            IncludedScreenCodes.AddIfNew("Marketplace.Tendering.SalesContractType");
            // Unlike the other cells, the span gets a key made from the prefix and the type
            // field's string form. The interpolation reads item.Value without the HasValue test
            // used for Text.
            MVCViewSpan result = new MVCViewSpan($"Marketplace.Tendering.SalesContractType.{((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).Type}");
            result.Controller = this;
            result.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContractTypeCol_spnMatchingResultType_{0}", rowIdxResultList);
            // The delegate reads the Type field lazily from the row model each time it is invoked.
            result.ValueNode = delegate() {
                return ((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).Type;
            };
            result.ParentElement = contractTypeColColumn;
            // The text follows the same rule as the other cells: it is the Type wrapper only when
            // both the row and the field have values.
            result.Text = (IValueWrapper<string>)(item.HasValue && ((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).Type.HasValue ? ((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).Type : null);
            if (result.Text is StringFormatValueWrapper) {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatWrapper = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatWrapper.Values) {
                    sentenceValues.Add(new { Id = string.Empty, Value = ((IValueWrapper)value).HasValue ? value.Value : string.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // A Type node that is missing or disabled gets no identifier.
            if (item.HasValue && ((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).Type != null && ((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).Type.IsEnabled) {
                MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).Type);
                // The identifier name matches the span Id, so each row's type node links to its
                // own span.
                id.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContractTypeCol_spnMatchingResultType_{0}", rowIdxResultList);
                ((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).Type.NodeId = id;
            }
            // The span is returned to the caller, which must place it in the type column.
            return result;
        }
    }
}
