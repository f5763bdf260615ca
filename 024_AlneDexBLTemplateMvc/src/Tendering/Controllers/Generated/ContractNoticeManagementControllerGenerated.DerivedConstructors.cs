/*
 * Builds the per-row view elements for the result list grid of a contract notice management
 * screen: read-only spans for request reference, request name and phase code, and a disabled
 * date-time box for the online publishing date. Each method takes the column element, the row's
 * value node and the row index. It creates one element whose Id ends in that index, so ids stay
 * unique across rows, and binds it to a field of the row's model through a ValueNode lambda. When
 * the row has a value and the bound field is enabled, the method then records on that field a node
 * identifier named after the element. The methods are virtual, so a derived controller can replace
 * how any single cell is built.
 */
using System.Collections.Generic;
using System.Transactions;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.DataGrid.Models;
using Fenlalio.CommonLibrary.MvcLib.Filtering;
using Fenlalio.CommonLibrary.MvcLib.SortingProvider;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.AbstractElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Newtonsoft.Json;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeManagementModel>
    {
        #region derived constructors

        #region protected control members

        #region resultList control members generated code

        #region requestReference control members generated code

#pragma warning disable 1591, 612, 618
        /// <summary>
        /// Builds the span for the request reference cell of one row. Text is the model's
        /// RequestReference only when the row has a value and that field has a value; otherwise it
        /// is null. ValueNode is a lambda that captures item, so it reads item.Value when it is
        /// called, not when the span is built.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestReferenceMatchingResultRequestReferenceElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement requestReferenceColumn, AlneDex.Mvc.Community.Tendering.Models.ContractIndexedSearchQueryQueryResultSetModelValueNode item, int rowIdxResultList) {
            // The row index is appended to a fixed path-like prefix, so row 3 gets an Id ending in
            // "_spnMatchingResultRequestReference_3".
            var requestReferenceMatchingResultRequestReferenceElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestReference_spnMatchingResultRequestReference_{0}", rowIdxResultList),
                ValueNode = () => ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryResultSetModelGenerated)item.Value).RequestReference,
                ParentElement = requestReferenceColumn,
                Text = (item.HasValue && ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryResultSetModelGenerated)item.Value).RequestReference.HasValue) ? ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryResultSetModelGenerated)item.Value).RequestReference : null,
            };
            // Only a format wrapper carries sentence values; any other text, including null,
            // leaves the span without a data-sentencevalues attribute.
            if (requestReferenceMatchingResultRequestReferenceElement.Text is StringFormatValueWrapper) {
                var jsValueContainersSentenceValues = new List<object>();
                var formatValueWrapperRequestReferenceMatchingResultRequestReferenceElementText = requestReferenceMatchingResultRequestReferenceElement.Text as StringFormatValueWrapper;
                foreach (var value in formatValueWrapperRequestReferenceMatchingResultRequestReferenceElementText.Values) {
                   // Each format value becomes an object with an empty paramName. A value that has
                   // nothing becomes an empty string, so values [A, none] serialize as
                   // [{paramName:"",value:A},{paramName:"",value:""}].
                   jsValueContainersSentenceValues.Add(new { paramName = "", value = value.HasValue ? value.Value : string.Empty });
                }
                // The list is serialized by JsonHelper.SerializeToHtmlAttribute so that the JSON
                // can sit inside an HTML attribute value.
                requestReferenceMatchingResultRequestReferenceElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsValueContainersSentenceValues);
            }

            // The checks run in order and stop at the first false one: row has a value, field is
            // not null, field is enabled. A disabled field is given no new NodeId, so whatever
            // NodeId it already had stays in place.
            if (item.HasValue && ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryResultSetModelGenerated)item.Value).RequestReference != null && ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryResultSetModelGenerated)item.Value).RequestReference.IsEnabled) {
                var nodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryResultSetModelGenerated)item.Value).RequestReference);
                // The node name is the same string as the span's Id for this row, which ties the
                // model field to the element that shows it.
                nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestReference_spnMatchingResultRequestReference_{0}", rowIdxResultList);
                ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryResultSetModelGenerated)item.Value).RequestReference.NodeId = nodeId;
            }

            return requestReferenceMatchingResultRequestReferenceElement;
        }
#pragma warning restore 1591, 612, 618

        #endregion requestReference control members generated code

        #region requestName control members generated code

#pragma warning disable 1591, 612, 618
        /// <summary>
        /// Builds the span for the request name cell of one row. It follows the same steps as the
        /// request reference span, applied to the RequestName field. Text is null unless both the
        /// row and RequestName have values.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestNameMatchingResultRequestNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement requestNameColumn, AlneDex.Mvc.Community.Tendering.Models.ContractIndexedSearchQueryQueryResultSetModelValueNode item, int rowIdxResultList) {
            // The Id uses the tdRequestName/spnMatchingResultRequestName path plus the row index,
            // so row 0 ends in "_spnMatchingResultRequestName_0".
            var requestNameMatchingResultRequestNameElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestName_spnMatchingResultRequestName_{0}", rowIdxResultList),
                ValueNode = () => ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryResultSetModelGenerated)item.Value).RequestName,
                ParentElement = requestNameColumn,
                Text = (item.HasValue && ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryResultSetModelGenerated)item.Value).RequestName.HasValue) ? ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryResultSetModelGenerated)item.Value).RequestName : null,
            };
            // A data-sentencevalues attribute is added only when the text is a format wrapper.
            if (requestNameMatchingResultRequestNameElement.Text is StringFormatValueWrapper) {
                var jsValueContainersSentenceValues = new List<object>();
                var formatValueWrapperRequestNameMatchingResultRequestNameElementText = requestNameMatchingResultRequestNameElement.Text as StringFormatValueWrapper;
                foreach (var value in formatValueWrapperRequestNameMatchingResultRequestNameElementText.Values) {
                   // Missing format values are written as empty strings, and paramName is always
                   // empty.
                   jsValueContainersSentenceValues.Add(new { paramName = "", value = value.HasValue ? value.Value : string.Empty });
                }
                requestNameMatchingResultRequestNameElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsValueContainersSentenceValues);
            }

            // RequestName gets a node identifier only when the row has a value and the field is
            // non-null and enabled.
            if (item.HasValue && ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryResultSetModelGenerated)item.Value).RequestName != null && ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryResultSetModelGenerated)item.Value).RequestName.IsEnabled) {
                var nodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryResultSetModelGenerated)item.Value).RequestName);
                // The node name repeats the span's Id, row index included.
                nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestName_spnMatchingResultRequestName_{0}", rowIdxResultList);
                ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryResultSetModelGenerated)item.Value).RequestName.NodeId = nodeId;
            }

            return requestNameMatchingResultRequestNameElement;
        }
#pragma warning restore 1591, 612, 618

        #endregion requestName control members generated code

        #region currentPhaseCol control members generated code

#pragma warning disable 1591, 612, 618
        /// <summary>
        /// Builds the span for the current phase column of one row, bound to the model's PhaseCode
        /// field. The column is named currentPhaseCol, but the value shown is PhaseCode. Text is
        /// null unless both the row and PhaseCode have values.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCurrentPhaseColMatchingResultPhaseCodeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement currentPhaseColColumn, AlneDex.Mvc.Community.Tendering.Models.ContractIndexedSearchQueryQueryResultSetModelValueNode item, int rowIdxResultList) {
            // The Id combines the tdCurrentPhaseCol column segment with the
            // spnMatchingResultPhaseCode element segment and the row index.
            var currentPhaseColMatchingResultPhaseCodeElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCurrentPhaseCol_spnMatchingResultPhaseCode_{0}", rowIdxResultList),
                ValueNode = () => ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryResultSetModelGenerated)item.Value).PhaseCode,
                ParentElement = currentPhaseColColumn,
                Text = (item.HasValue && ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryResultSetModelGenerated)item.Value).PhaseCode.HasValue) ? ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryResultSetModelGenerated)item.Value).PhaseCode : null,
            };
            // PhaseCode text that is not a format wrapper gets no sentence-values attribute.
            if (currentPhaseColMatchingResultPhaseCodeElement.Text is StringFormatValueWrapper) {
                var jsValueContainersSentenceValues = new List<object>();
                var formatValueWrapperCurrentPhaseColMatchingResultPhaseCodeElementText = currentPhaseColMatchingResultPhaseCodeElement.Text as StringFormatValueWrapper;
                foreach (var value in formatValueWrapperCurrentPhaseColMatchingResultPhaseCodeElementText.Values) {
                   // Missing values are written as empty strings, so the serialized list always
                   // has one entry per format value.
                   jsValueContainersSentenceValues.Add(new { paramName = "", value = value.HasValue ? value.Value : string.Empty });
                }
                currentPhaseColMatchingResultPhaseCodeElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsValueContainersSentenceValues);
            }

            // The NodeId is set on PhaseCode only when the row has a value and the field is
            // non-null and enabled.
            if (item.HasValue && ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryResultSetModelGenerated)item.Value).PhaseCode != null && ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryResultSetModelGenerated)item.Value).PhaseCode.IsEnabled) {
                var nodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryResultSetModelGenerated)item.Value).PhaseCode);
                // As with the spans above, the node name equals the element Id for this row.
                nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCurrentPhaseCol_spnMatchingResultPhaseCode_{0}", rowIdxResultList);
                ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryResultSetModelGenerated)item.Value).PhaseCode.NodeId = nodeId;
            }

            return currentPhaseColMatchingResultPhaseCodeElement;
        }
#pragma warning restore 1591, 612, 618

        #endregion currentPhaseCol control members generated code

        #region publishDateCol control members generated code

#pragma warning disable 1591, 612, 618
        /// <summary>
        /// Builds the publishing date box for one row, bound to RequestOnlinePublishingDate. The
        /// constructor argument is a key string ending in "@". IsEnabled is false, so the box only
        /// displays the date. Unlike the spans, this element has both an Id and a Name, and both
        /// are set to "dtmbRequestOnlinePublishingDate_" plus the row index.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeRequestOnlinePublishingDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement publishDateColColumn, AlneDex.Mvc.Community.Tendering.Models.ContractIndexedSearchQueryQueryResultSetModelValueNode item, int rowIdxResultList) {
            // A single empty wrapper is used for both HelpText and Title, so the box gets an empty
            // help text and an empty tooltip.
            var dtmbRequestOnlinePublishingDateHelpText = new StringValueWrapper("");
            var requestOnlinePublishingDateElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeManagement.dtmbRequestOnlinePublishingDate@") {
                Controller = this,
                Id = string.Format("dtmbRequestOnlinePublishingDate_{0}", rowIdxResultList),
                Name = string.Format("dtmbRequestOnlinePublishingDate_{0}", rowIdxResultList),
                ValueNode = () => ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryResultSetModelGenerated)item.Value).RequestOnlinePublishingDate,
                IsEnabled = false,
                ParentElement = publishDateColColumn,
                HelpText = dtmbRequestOnlinePublishingDateHelpText,
                Title = dtmbRequestOnlinePublishingDateHelpText,
                Value = ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryResultSetModelGenerated)item.Value).RequestOnlinePublishingDate,
            };
            // The element itself is passed to ValidateWorkingHours along with the key
            // "item_RequestOnlinePublishingDate", so this call can only run after the box is
            // built. The bool it returns is wrapped before being stored on the element.
            requestOnlinePublishingDateElement.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(requestOnlinePublishingDateElement, "item_RequestOnlinePublishingDate"));

            // The same short-circuit guard as the spans, here applied to
            // RequestOnlinePublishingDate.
            if (item.HasValue && ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryResultSetModelGenerated)item.Value).RequestOnlinePublishingDate != null && ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryResultSetModelGenerated)item.Value).RequestOnlinePublishingDate.IsEnabled) {
                var nodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryResultSetModelGenerated)item.Value).RequestOnlinePublishingDate);
                // The node name differs from the element Id by a "_txt_" segment. For row 0, the
                // Id is "dtmbRequestOnlinePublishingDate_0" and the node name is
                // "dtmbRequestOnlinePublishingDate_txt_0".
                nodeId.Name = string.Format("dtmbRequestOnlinePublishingDate_txt_{0}", rowIdxResultList);
                ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryResultSetModelGenerated)item.Value).RequestOnlinePublishingDate.NodeId = nodeId;
            }

            // The box is returned with ValidateWorkingHours already set. Any node identifier has
            // already been stored on the model field, not on the element.
            return requestOnlinePublishingDateElement;
        }
#pragma warning restore 1591, 612, 618

        #endregion publishDateCol control members generated code

        #endregion resultList control members generated code

        #endregion protected control members

        #endregion derived constructors

        #region protected functions

        #endregion protected functions
    }
}
