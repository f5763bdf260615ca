/*
 * Builds the view elements for one row of the result list grid: three spans that show a result's
 * reference, name and activation state, and a link to that result's detail page. Each method takes
 * the column element that holds it, the row's value node and the row index. The row index is added
 * to the end of each element id, so ids differ between rows. Each span sets its Text only when the
 * row and the field both have a value. It copies any format values into a data-sentencevalues
 * attribute and, for an enabled field, gives the model node a NodeId whose name is the same as the
 * element's id.
 */
namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Enums;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels.Enums;
    using Fenlalio.CommonLibrary.MetaModels.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Mvc.Community.Operations.Models;
    using Fenlalio.CommonLibrary.Messages;
    using NWC = AlneDex.Services.Community.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Translator;
    using Fenlalio.CommonLibrary.DocumentsManager;


    /// <summary>
    /// Provides an abstract base class to implement the controller functionality of <see cref="OperationTypeManagementBulkActionModel"/> (OperationTypeManagementBulkAction).
    /// </summary>
    public abstract partial class OperationTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<OperationTypeManagementBulkActionModel>
    {

        /// <summary>
        /// Initializes the view element <see name="spnMatchingResultReference" /> inside column <see name="referenceCol" />.
        /// </summary>
        /// <param name="referenceColColumn">The reference column.</param>
        /// <param name="item">The current list item node.</param>
        /// <param name="rowIdxResultList">The current row index (only relevant for table-like element nodes).</param>
        /// <returns>The initialized element.</returns>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListReferenceColMatchingResultReferenceElement(MVCViewElement referenceColColumn, OperationTypeSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The span is built with no label key, and its Text is null when the row or its
            // reference has no value, so the cell renders empty. ValueNode is a lambda, so
            // item.Value.Reference is read only when the element calls it. For row index 3 the id
            // ends in "_spnMatchingResultReference_3".
            MVCViewSpan vEle = new MVCViewSpan((string)null) { Controller = this, Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_spnMatchingResultReference_{rowIdxResultList}", ValueNode = () => item.Value.Reference, ParentElement = referenceColColumn, Text = (item.HasValue && item.Value.Reference.HasValue) ? item.Value.Reference : null };
            // The as-cast gives null unless Text is a StringFormatValueWrapper, so plain text
            // skips the attribute.
            var vStringFormatValueWrapper = vEle.Text as StringFormatValueWrapper;
            if (vStringFormatValueWrapper != null) {
                var vStringTokenJSObjects = new List<object>();
                foreach (var vTokenValue in vStringFormatValueWrapper.Values) {
                    // Each format value becomes an object with an empty token. A value with no
                    // content is written as an empty string, so the list keeps one entry per
                    // format value, in their order.
                    vStringTokenJSObjects.Add(new { token = string.Empty, value = vTokenValue.HasValue ? vTokenValue.Value : string.Empty });
                }

                // The list is serialized into an HTML attribute on the span, so the values reach
                // the page together with the element.
                vEle.Attributes["data-sentencevalues"] = vStringTokenJSObjects.SerializeToHtmlAttribute();
            }

            // Only an enabled reference node gets an identifier. Its name must match the element
            // id built above, row suffix included, so that the model node and this row's span
            // refer to each other.
            if (item.HasValue && item.Value.Reference != null && item.Value.Reference.IsEnabled) {
                item.Value.Reference.NodeId = new MVCViewElementNodeIdentifier(item.Value.Reference) { Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_spnMatchingResultReference_{rowIdxResultList}" };
            }

            return vEle;
        }

        /// <summary>
        /// Initializes the view element <see name="spnMatchingResultName" /> inside column <see name="nameCol" />.
        /// </summary>
        /// <param name="nameColColumn">The name column.</param>
        /// <param name="item">The current list item node.</param>
        /// <param name="rowIdxResultList">The current row index (only relevant for table-like element nodes).</param>
        /// <returns>The initialized element.</returns>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, OperationTypeSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Follows the same steps as the reference cell, but is bound to the row's Name field,
            // and the id segment is "tdNameCol_spnMatchingResultName".
            MVCViewSpan vEle = new MVCViewSpan((string)null) { Controller = this, Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{rowIdxResultList}", ValueNode = () => item.Value.Name, ParentElement = nameColColumn, Text = (item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null };
            // Only format-string text produces the sentence-values attribute; other text leaves
            // the span's attributes unchanged.
            var vStringFormatValueWrapper = vEle.Text as StringFormatValueWrapper;
            if (vStringFormatValueWrapper != null) {
                var vStringTokenJSObjects = new List<object>();
                foreach (var vTokenValue in vStringFormatValueWrapper.Values) {
                    // Missing values become empty strings, so the serialized list has no nulls.
                    vStringTokenJSObjects.Add(new { token = string.Empty, value = vTokenValue.HasValue ? vTokenValue.Value : string.Empty });
                }

                vEle.Attributes["data-sentencevalues"] = vStringTokenJSObjects.SerializeToHtmlAttribute();
            }

            // The NodeId name repeats the id given to the span on construction. If one string
            // changes, the other must change with it.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled) {
                item.Value.Name.NodeId = new MVCViewElementNodeIdentifier(item.Value.Name) { Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{rowIdxResultList}" };
            }

            return vEle;
        }

        /// <summary>
        /// Initializes the view element <see name="spnMatchingResultState" /> inside column <see name="activationStateCol" />.
        /// </summary>
        /// <param name="activationStateColColumn">The activationState column.</param>
        /// <param name="item">The current list item node.</param>
        /// <param name="rowIdxResultList">The current row index (only relevant for table-like element nodes).</param>
        /// <returns>The initialized element.</returns>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActivationStateColMatchingResultStateElement(MVCViewElement activationStateColColumn, OperationTypeSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // AddIfNew keeps repeated calls, one per row, from adding the code more than once. The
            // code uses the same prefix as the label key built below.
            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
            // The label key is built only when the row and its state have a value; otherwise,
            // like the reference and name cells, the span gets no label key and renders blank.
            MVCViewSpan vEle = new MVCViewSpan((item.HasValue && item.Value.State.HasValue) ? "CommonLibrary.Common.BaseState." + item.Value.State.Value.ToString() : (string)null) { Controller = this, Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol_spnMatchingResultState_{rowIdxResultList}", ValueNode = () => item.Value.State, ParentElement = activationStateColColumn, Text = (item.HasValue && item.Value.State.HasValue) ? item.Value.State : null };
            // The same format-value handling as the other cells, applied to the state span's Text.
            var vStringFormatValueWrapper = vEle.Text as StringFormatValueWrapper;
            if (vStringFormatValueWrapper != null) {
                var vStringTokenJSObjects = new List<object>();
                foreach (var vTokenValue in vStringFormatValueWrapper.Values) {
                    // An empty token with the value text, or an empty string when the value is
                    // absent.
                    vStringTokenJSObjects.Add(new { token = string.Empty, value = vTokenValue.HasValue ? vTokenValue.Value : string.Empty });
                }

                vEle.Attributes["data-sentencevalues"] = vStringTokenJSObjects.SerializeToHtmlAttribute();
            }

            // Only an enabled state node gets an identifier that links it to this row's span id.
            if (item.HasValue && item.Value.State != null && item.Value.State.IsEnabled) {
                item.Value.State.NodeId = new MVCViewElementNodeIdentifier(item.Value.State) { Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol_spnMatchingResultState_{rowIdxResultList}" };
            }

            return vEle;
        }

        /// <summary>
        /// Initializes the view element <see name="detailColLink" /> inside column <see name="detailCol" />.
        /// </summary>
        /// <param name="detailColColumn">The detail column.</param>
        /// <param name="item">The current list item node.</param>
        /// <param name="rowIdxResultList">The current row index (only relevant for table-like element nodes).</param>
        /// <returns>The initialized element.</returns>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, OperationTypeSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The same wrapper object supplies the link's help text, title and visible text, so
            // all three show "Detail".
            StringValueWrapper vText = new StringValueWrapper("Detail");
            // The label key ends in "@" and carries no row suffix, so every row shares it, while
            // the Id is unique for each row. OpenInNewWindow is a delegate that always returns
            // false, so the link opens in the same window.
            MVCViewLink vEle = new MVCViewLink("Community.Operations.OperationTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@") { Controller = this, Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{rowIdxResultList}", ParentElement = detailColColumn, HelpText = vText, Title = vText, Text = vText, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
            // Text here is a StringValueWrapper. The attribute is written only if that object is
            // also a StringFormatValueWrapper.
            var vStringFormatValueWrapper = vEle.Text as StringFormatValueWrapper;
            if (vStringFormatValueWrapper != null) {
                var vStringTokenJSObjects = new List<object>();
                foreach (var vTokenValue in vStringFormatValueWrapper.Values) {
                    vStringTokenJSObjects.Add(new { token = string.Empty, value = vTokenValue.HasValue ? vTokenValue.Value : string.Empty });
                }

                vEle.Attributes["data-sentencevalues"] = vStringTokenJSObjects.SerializeToHtmlAttribute();
            }

            // The arguments carry the row's Id and this page's name and URL, under the names
            // prevCtxLbl and prevCtxUrl. The order is id, then label, then URL.
            var vTriggerArguments = new MVCViewArgumentCollection(new[] {
                new MVCViewArgument() { Name = "id", Value = item.Value.Id },
                new MVCViewArgument() { Name = "prevCtxLbl", Value = this.Model.CurrentPageName },
                new MVCViewArgument() { Name = "prevCtxUrl", Value = this.Model.CurrentUrl }
            });
            // The URL points to the Index action of the OperationTypeDisplay controller in this
            // controller's area. The arguments built above become its parameters.
            vEle.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "OperationTypeDisplay", "Index", vTriggerArguments, false, null));
            // The link is passed to GetServiceActionConfiguration with the key
            // "OperationTypeDisplay.Index", which names the same controller and action as the URL.
            // The two must stay in step if the target changes.
            GetServiceActionConfiguration(new string[] { "OperationTypeDisplay.Index" }, vEle);
            // The link is returned only after its Href and service action configuration are set.
            return vEle;
        }

    }
}
