/*
 * Lazily builds the "Change paging style" link inside a cell of the main table's form grid row, as
 * one member of a partial controller class. The method creates the link once, reusing its field on
 * later calls, and hooks it under the parent cell element. It serializes format values into an
 * attribute when the text is a format wrapper, and adds a click trigger that posts to the
 * ChangePagingStyle action. Last, it passes the link to the service action configuration lookup.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.Services.Community.Contracts.Requests;
using AlneDex.Services.Community.Contracts.Responses;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Requests;
using Fenlalio.CommonLibrary.Services.Contracts.Responses;
using AlneDex.Services.Community.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Requests;
using Fenlalio.ReferenceData.Services.Contracts.Responses;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.Translator.Mvc;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Events.Models;
using Microsoft.CSharp.RuntimeBinder;
using Fenlalio.CommonLibrary.Caching;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TreeView;
using Fenlalio.CommonLibrary.MvcLib.Helpers.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorators;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MetaModels;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EventSubscriptionCommunityManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EventSubscriptionCommunityManagementBulkActionModel>
    {

        /// <summary>
        /// Virtual, so a derived controller can replace or extend how this link is built.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            // Null check on the field makes the method idempotent: a second call keeps the
            // existing link and attaches no second click trigger.
            if ((object)this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same label.
                StringValueWrapper stringValueWrapper = new StringValueWrapper("Change paging style");
                // IsVisible is a delegate that returns false, so the link starts hidden.
                // ParentElement reads the parent cell field at this moment, so that cell should be
                // initialized before this method or the link gets a null parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink("Community.Events.EventSubscriptionCommunityManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle") { Controller = (MVCControllerBase)this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle", IsVisible = (IValueWrapper<bool?>)new DelegateValueWrapper<bool?>((Func<bool?>)(() => false)), ParentElement = (MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, HelpText = (IValueWrapper<string>)stringValueWrapper, Title = (IValueWrapper<string>)stringValueWrapper, Text = (IValueWrapper<string>)stringValueWrapper, OpenInNewWindow = (IValueWrapper<bool>)new DelegateValueWrapper<bool>((Func<bool>)(() => false)) };
                // Only a format wrapper carries Values to expose to the client; for any other Text
                // wrapper no data-sentencevalues attribute is written.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    List<object> objectList = new List<object>();
                    foreach (IValueWrapper<string> wrapValue in (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper).Values)
                        objectList.Add((object)new
                        {
                            // Each entry has an empty id. A value without HasValue becomes an
                            // empty string, so the list keeps one entry per format value in order.
                            id = string.Empty,
                            value = ((IValueWrapper)wrapValue).HasValue ? wrapValue.Value : string.Empty
                        });
                    // The list is serialized into an HTML-attribute-ready JSON string under
                    // data-sentencevalues.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(objectList);
                }
                // Clicking posts to the ChangePagingStyle action of this controller via Ajax,
                // blocking the form while the request runs.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick.Add((MVCViewElementTrigger)new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "EventSubscriptionCommunityManagementBulkAction",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post
                });
                // Runs after the trigger is attached, passing the link and a one-entry list
                // holding the ChangePagingStyle action key.
                this.GetServiceActionConfiguration((IList<string>)new string[1]
                {
          "EventSubscriptionCommunityManagementBulkAction.ChangePagingStyle"
                }, (MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
            }
        }
    }
}
