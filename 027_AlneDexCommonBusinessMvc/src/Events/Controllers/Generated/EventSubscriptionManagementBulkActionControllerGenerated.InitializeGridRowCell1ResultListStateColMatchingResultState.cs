/*
 * Builds two per-row cells of the event subscription result grid: a span showing the
 * subscription's state and a link to that subscription's detail page. Both methods take the parent
 * column element, the row's value node and the row index, and append the index to the element ids
 * so each row gets its own ids. Both copy any format arguments of their text into a
 * data-sentencevalues attribute as JSON. The state span also gives the state node an identifier
 * named like the span. The link's URL carries the row id and the model's current page name and
 * URL.
 */
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.PagingSupportClient;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Collections.Generic;
using System.Net.Http;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Helpers.ServiceCommunicator;
using Fenlalio.CommonLibrary.MvcLib.Securities;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Screen.ScreenLoading;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Container;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.PagingSupport;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using System;
using AlneDex.CommonBusiness.Services.Contracts.Events.DataContract;
using Fenlalio.CommonLibrary.Common.Container;
using Fenlalio.CommonLibrary.Helpers.Serialization;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated {
    /// <summary>
    /// Controller Generated for EventSubscriptionManagementBulkAction View.
    ///Warning: Please note that whenever this file is regenerated any manual changes to that file will be lost.
    /// </summary>
    public abstract partial class EventSubscriptionManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<EventSubscriptionManagementBulkActionModel> {
        
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement stateColColumn, EventSubscriptionIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            
            // Adds the screen code that is used as the prefix of the span's code below.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
            // The span's code is the prefix plus the state's value as text; for example, a state
            // whose value prints as Active gives "CommonLibrary.Common.BaseState.Active".
            var matchingResultState = new MVCViewSpan("CommonLibrary.Common.BaseState." + item.Value.State.Value.ToString()) {
                Controller = this, 
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList), 
                ValueNode = delegate() { return item.Value.State; } , 
                ParentElement = stateColColumn
            };
            // The text is the state node only when both the row and its state have values;
            // otherwise it is null.
            matchingResultState.Text = ((item.HasValue && item.Value.State.HasValue)? item.Value.State : null);
            // Only a format wrapper carries argument values. Each argument becomes an object with
            // an empty Screen and a Code that is empty when the argument has no value, and the
            // list is serialized into an HTML attribute.
            if ((matchingResultState.Text is StringFormatValueWrapper)) {
                var sentenceValues = new List<object>();
                var matchingResultStateStringFormatValueWrapper = (matchingResultState.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> value in matchingResultStateStringFormatValueWrapper.Values) {
                    sentenceValues.Add(new {
                        Screen = string.Empty, 
                        Code = ( value.HasValue ? value.Value : (string)string.Empty)
                    });
                }
                matchingResultState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Only a present and enabled state node gets an identifier.
            if ( (item.HasValue && item.Value.State != null) && item.Value.State.IsEnabled ) {
                var matchingResultStateMVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.State);
                // The identifier's Name is built with the same format and row index as the span's
                // Id, so for row 3 both end in "_3" and the node can be matched to its element.
                matchingResultStateMVCViewElementNodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
                item.Value.State.NodeId = matchingResultStateMVCViewElementNodeIdentifier;
            };
            return matchingResultState;
        }
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, EventSubscriptionIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            
            // One wrapper with the fixed text "Detail" is shared as the link's help text, title
            // and visible text.
            var detailColLinkStringValueWrapper = new StringValueWrapper("Detail");
            var detailColLink = new MVCViewLink("CommonBusiness.Events.EventSubscriptionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@"){
                Controller = this, 
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList), 
                ParentElement = detailColColumn, 
                HelpText = detailColLinkStringValueWrapper, 
                Title = detailColLinkStringValueWrapper, 
                Text = detailColLinkStringValueWrapper, 
                OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() { return false; } )
            };
            // Applies the same argument serialization as the state span.
            if ((detailColLink.Text is StringFormatValueWrapper)) {
                var sentenceValues = new List<object>();
                var detailColLinkStringFormatValueWrapper = (detailColLink.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> value in detailColLinkStringFormatValueWrapper.Values) {
                    sentenceValues.Add(new {
                        Screen = string.Empty, 
                        Code = ( value.HasValue ? value.Value : (string)string.Empty)
                    });
                }
                detailColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The link passes the row's Id, plus the current page name and URL as prevCtxLbl and
            // prevCtxUrl.
            var urlArgCollection = new MVCViewArgumentCollection(new MVCViewArgument[] {
                new MVCViewArgument() {
                    Name = "id", 
                    Value = item.Value.Id
                }, new MVCViewArgument() {
                    Name = "prevCtxLbl", 
                    Value = Model.CurrentPageName
                }, new MVCViewArgument() {
                    Name = "prevCtxUrl", 
                    Value = Model.CurrentUrl
                }});
            // The href points to the Index action of EventSubscriptionDetail in this controller's
            // area.
            detailColLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "EventSubscriptionDetail", "Index", urlArgCollection, false));
            // Called after the href is set, with the link and the "EventSubscriptionDetail.Index"
            // key.
            GetServiceActionConfiguration(new List<string>(new string[] {
                        "EventSubscriptionDetail.Index"}), detailColLink);
            return detailColLink;
        }
    }
}
