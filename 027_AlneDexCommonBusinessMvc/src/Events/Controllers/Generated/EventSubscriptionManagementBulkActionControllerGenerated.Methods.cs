/*
 * Builds, on demand, one cell of a bulk-action management page's view element tree, holding a
 * paging-style link that is never visible and a result-list element. Each initializer creates its
 * element only once, guarded by a null check on its backing field. The cell initializer sets its
 * own field first, then calls each child initializer and adds the child to its collection. The
 * link gets a shared label text, a click trigger that posts to ChangePagingStyle, and service
 * action configuration for that action.
 */
using AlneDex.CommonBusiness.Mvc.Events.Models;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Filters.Elements;
using Fenlalio.CommonLibrary.Common.Member;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    public abstract partial class EventSubscriptionManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<EventSubscriptionManagementBulkActionModel>
    {
        #region Methods

        /// <summary>
        /// Later calls do nothing once the field is set, so the cell and its children are built
        /// once per controller instance.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                // The field is assigned before the child initializers run, so each child can use
                // this cell as its ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
                };

                // Children are added in the order of the calls below: link first, then result
                // list.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
                // If the link field was already set before this call, its initializer returns
                // early and that existing instance is the one added here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);

                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);

            }
        }

        /// <summary>
        /// Creates the paging-style link once; its visibility delegate returns false each time it
        /// is evaluated.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
            {
                #region Views

                // This single wrapper instance serves as the link's help text, title and text.
                var vwEventSubscriptionManagementBulkAction_Common__LinkChangePagingStyleView = new StringValueWrapper(@"Change paging style");

                #endregion

                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink("CommonBusiness.Events.EventSubscriptionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => false),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = vwEventSubscriptionManagementBulkAction_Common__LinkChangePagingStyleView,
                    Title = vwEventSubscriptionManagementBulkAction_Common__LinkChangePagingStyleView,
                    Text = vwEventSubscriptionManagementBulkAction_Common__LinkChangePagingStyleView
                        , OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // Only when the text is a format wrapper are its values written to a
                // data-sentencevalues attribute as JSON.
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<Object>();
                    var sentenceWrappers = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach(var wrapper in sentenceWrappers.Values)
                    {
                        // Each value becomes a pair with an empty ReplaceKey, and an empty string
                        // stands in for any wrapper whose HasValue is false; for example, two
                        // values give a two-item array.
                        sentenceValues.Add(new {
                            ReplaceKey = String.Empty,
                            ReplaceValue = wrapper.HasValue ? wrapper.Value : String.Empty
                        });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                #region Actions

                // A click posts to ChangePagingStyle on this controller over Ajax, with BlockForm
                // set.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger() {
                    AreaName=AREA_NAME, ControllerName="EventSubscriptionManagementBulkAction", ActionName="ChangePagingStyle", UseAjax=true, BlockForm=true, Method=HttpVerbs.Post});
                // The action key is passed as a one-item list so that the configuration for that
                // service action is applied to this link.
                GetServiceActionConfiguration(new List<String>(new String[] {"EventSubscriptionManagementBulkAction.ChangePagingStyle"}), _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);

                #endregion
            }
        }

        #endregion

    }
}
