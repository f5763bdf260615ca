/*
 * Builds, on first call, a table row holding one cell, which holds a hidden "Change paging style"
 * link and a result list grid. Each method fills its controller field only while that field is
 * null, so repeated calls reuse the existing element instead of building and adding a new one. The
 * row method calls the cell method, and the cell method calls the link and result list
 * initializers, adding each built element to its parent's collection. Each child reads its
 * ParentElement from the field its caller has just assigned, so the row must exist before its cell
 * and the cell before its children.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Hierarchy;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.Mvc.Community.Advertising.Models;

    ///<summary>
    ///The code for controller: AdCampaignManagementBulkAction.
    ///</summary>
    public abstract partial class AdCampaignManagementBulkActionControllerGenerated : 
        CommunityManagementControllerBase<AdCampaignManagementBulkActionModel>
    {
        ///<summary>
        ///Defines the MainTable_trRowMiddle_tdCell1_tblForm_trGridRow element.
        ///</summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // The null check makes this idempotent: a second call neither rebuilds the row nor
            // adds the cell to it again.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                // ParentElement is read from the form field as it is now, so if the form has not
                // been initialized yet the row gets a null parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The collection is created here because the Add below needs it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Must follow the row assignment, since the cell reads the row field for its
                // ParentElement.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // If the cell was built earlier, the call above skips building it and this adds
                // the existing instance.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
        
        ///<summary>
        ///Defines the MainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1 element.
        ///</summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                // The cell is created with the SingleTD CSS class and the row just built as its
                // parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
                };
                // The collection must exist before the two Add calls below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = 
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // The link is initialized and added first, so it comes before the grid in
                // ChildElements.
                InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
            }
        }
        
        ///<summary>
        ///Defines the MainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle element.
        ///</summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
            {
                // One wrapper is shared as help text, title and link text, so all three show the
                // same string.
                StringValueWrapper __displayTextElement = "Change paging style";
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink("Community.Advertising.AdCampaignManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<System.Boolean?>(delegate
                    {
                        // Returns false unconditionally, so the link is configured as hidden.
                        return false;
                    }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = __displayTextElement,
                    Title = __displayTextElement,
                    Text = __displayTextElement,
                    OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(delegate
                    {
                        // The link is set never to open in a new window.
                        return false;
                    })
                };
                // This branch runs only when the Text wrapper is a StringFormatValueWrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    List<object> dynamicText = new List<object>();
                    StringFormatValueWrapper tudText = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<System.String> value in tudText.Values)
                    {
                        // Each entry has an empty Text and the value as TudID, or an empty string
                        // when the value has none; for example, values "a" and an empty one give
                        // [{Text:"", TudID:"a"}, {Text:"", TudID:""}].
                        dynamicText.Add(new {Text = string.Empty, TudID = value.HasValue ? value.Value : string.Empty});
                    }
                    // The collected list is stored as JSON in a data-sentencevalues HTML attribute
                    // on the link.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dynamicText);
                }
                // A click posts to the ChangePagingStyle action of the
                // AdCampaignManagementBulkAction controller in the Advertising area by Ajax, with
                // BlockForm set to true.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = "Advertising",
                    ControllerName = "AdCampaignManagementBulkAction",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post
                });
                // This is called last, once the link is fully built, with the single service
                // action key ChangePagingStyle and the link itself.
                GetServiceActionConfiguration(new string[]
                {
                    "AdCampaignManagementBulkAction.ChangePagingStyle"
                },
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
            }
        }
    }
}
