/*
 * Builds the view elements for two cells of each result-list row on the contract notice management
 * screen: a span showing the notice's state and a link that opens the notice's detail page. Both
 * methods are called per row with the row's column element, the result item and the row index, and
 * the index is appended to every element Id so each row's elements stay distinct. The state span
 * takes its text from the row's state value node and ties that node back to the span's Id. The
 * detail link gets a click trigger that opens the opportunity detail action in a modal dialog.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeManagementControllerGenerated : CommunityManagementControllerBase<global::AlneDex.Mvc.Community.Tendering.Models.ContractNoticeManagementModel>
    {



        /// <summary>
        /// Initializes element with ID: contractNoticeStateElement
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListContractNoticeStateColMatchingResultContractNoticeStateElement(
            MVCViewElement contractNoticeStateColColumn,
            ContractNoticePublicSearchQueryResultSetModelValueNode item,
            int rowIdxResultList)
        {
            // This runs once for every row, so the same screen code is passed again on each call.
            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.ContractNoticeState");
            // The key is the screen code, a dot, and the state's value as text; for example, a
            // value of 3 gives "CommonLibrary.Common.ContractNoticeState.3".
            MVCViewSpan contractNoticeStateElement = new MVCViewSpan("CommonLibrary.Common.ContractNoticeState." + item.Value.ContractNoticeState.Value.ToString())
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContractNoticeStateCol_spnMatchingResultContractNoticeState_{0}", rowIdxResultList),
                ValueNode = () => item.Value.ContractNoticeState,
                ParentElement = contractNoticeStateColColumn
            };

            // The text falls back to null when the row or its state carries no value, so an empty
            // row shows no state.
            contractNoticeStateElement.Text = (item.HasValue && item.Value.ContractNoticeState.HasValue ? item.Value.ContractNoticeState : null);
            // Only a format wrapper has inner values. Each one becomes an object with an empty Key
            // and its value as the Value, with missing values turned into empty strings, and the
            // list is serialized into the data-sentencevalues attribute.
            if (contractNoticeStateElement.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper valueWrapper = contractNoticeStateElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in valueWrapper.Values)
                {
                    var obj = new
                    {
                        Key = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    };
                    sentenceValues.Add(obj);
                }
                contractNoticeStateElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Only enabled state nodes get an identifier. Its Name is the same string as the
            // span's Id, which links the node to this row's span.
            if (item.HasValue && item.Value.ContractNoticeState != null && item.Value.ContractNoticeState.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.ContractNoticeState);
                nodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContractNoticeStateCol_spnMatchingResultContractNoticeState_{0}", rowIdxResultList);
                item.Value.ContractNoticeState.NodeId = nodeIdentifier;
            }

            return contractNoticeStateElement;
        }

        /// <summary>
        /// Initializes element with ID: detailLinkElement
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColumnDetailLinkElement(
            MVCViewElement detailColumnColumn,
            ContractNoticePublicSearchQueryResultSetModelValueNode item,
            int rowIdxResultList)
        {
            // This single wrapper is used as the link's help text, title and visible text.
            IValueWrapper<string> detailLinkText = new StringValueWrapper("Detail");

            MVCViewLink detailLinkElement = new MVCViewLink("Community.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailColumn_lnkDetailLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailColumn_lnkDetailLink_{0}", rowIdxResultList),
                ParentElement = detailColumnColumn,
                HelpText = detailLinkText,
                Title = detailLinkText,
                Text = detailLinkText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };
            // This repeats the sentence-values handling from the state span, so the link's Text
            // decides whether the attribute is written.
            if (detailLinkElement.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper valueWrapper = detailLinkElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in valueWrapper.Values)
                {
                    var obj = new
                    {
                        Key = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    };
                    sentenceValues.Add(obj);
                }
                detailLinkElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // Triggers are added to the link's existing OnClick collection rather than replacing
            // it.
            MVCViewElementTriggerCollection detailLinkElement_OnClick = detailLinkElement.OnClick;
            {
                // The dialog is 1400 by 650 with no outer scrollbar, and only its iframe scrolls.
                // The Esc key does not close it, while ModalClose is set to true and a title is
                // shown.
                var openInMVCViewElementTrigger = new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = "OpportunityDetailModal",
                    DialogHeight = 650,
                    DialogWidth = 1400,
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true
                };

                #region AddCallAction(...)
                {
                    openInMVCViewElementTrigger.AreaName = AREA_NAME;
                    openInMVCViewElementTrigger.ControllerName = "OpportunityDetail";
                    openInMVCViewElementTrigger.ActionName = "Index";
                    // The detail page gets this row's notice identifier as noticeUID and a fixed
                    // true for isFromPublicArea.
                    openInMVCViewElementTrigger.Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument
                    {
                        Name = "noticeUID",
                        Value = item.Value.UniqueIdentifier
                    },
                    new MVCViewArgument
                    {
                        Name = "isFromPublicArea",
                        Value = new BooleanValueWrapper(true)
                    });
                }
                #endregion AddCallAction(...)

                detailLinkElement_OnClick.Add(openInMVCViewElementTrigger);
                // The action name passed here matches the trigger's target controller and action,
                // and it is passed together with the link element.
                GetServiceActionConfiguration(new string[] { "OpportunityDetail.Index" }, detailLinkElement);
            }

            // The returned link carries its click trigger, so the caller only has to place it in
            // the detail column.
            return detailLinkElement;
        }
    }
}
