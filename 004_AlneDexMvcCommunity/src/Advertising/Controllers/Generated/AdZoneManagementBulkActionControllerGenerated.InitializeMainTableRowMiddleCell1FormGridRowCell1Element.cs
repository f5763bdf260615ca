/*
 * Builds, once, the table cell in the main form's grid row that holds a hidden paging-style link
 * and a result grid, and wires the link to an AJAX post. The cell method creates the cell, then
 * runs the link initializer and the grid initializer, adding each child right after its
 * initializer returns. Every initializer here returns at once if its field is already set, so
 * repeated calls reuse the existing elements. The link shares one text wrapper for help text,
 * title and text.
 */
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Services.Community.Contracts.Advertising;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Services.Base;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdZoneManagementBulkActionControllerGenerated: AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionModel>
    {
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            // The null check makes this method a one-time initializer; later calls leave the cell
            // and its children as they are.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                // ParentElement reads the grid row field as it is now, so that row should be
                // initialized before this cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1", ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(), CssClass = "SingleTD", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow};
                // The initializer must run before the Add below, which reads the field it sets;
                // without it the collection would get the field's old value, null on the first
                // pass.
                InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                // Same pattern for the second child, so ChildElements holds the link first and the
                // grid second.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
            {
                 // One wrapper object serves as HelpText, Title and Text.
                 StringValueWrapper __changePagingStyleValueWrapper = new StringValueWrapper(@"Change paging style");
                
                // IsVisible's delegate always returns false, so the link is built but not shown;
                // its parent is the cell created just before it.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Advertising.AdZoneManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle"){Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle", IsVisible = new DelegateValueWrapper<bool?>(() => false), HelpText = __changePagingStyleValueWrapper, Title = __changePagingStyleValueWrapper, Text = __changePagingStyleValueWrapper, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false), ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1};
                
                List<object> __SentenceValuesList8 = new List<object>();
                
                // Sentence values are collected only when the link's Text is a format wrapper.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                   StringFormatValueWrapper __stringValueWrapper8 = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    
                    foreach (IValueWrapper<string> __valueWrapper in __stringValueWrapper8.Values)
                    {
                        // Each value becomes an object with an empty A and V set to the value, or
                        // to an empty string when unset; values "x" and one unset give
                        // [{A:"",V:"x"},{A:"",V:""}].
                        __SentenceValuesList8.Add(new { A = string.Empty, V = __valueWrapper.HasValue ? __valueWrapper.Value : string.Empty});
                    }
                    
                    // The list is stored as JSON in the data-sentencevalues attribute.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__SentenceValuesList8);
                }
                
                // A click posts by AJAX to the ChangePagingStyle action of
                // AdZoneManagementBulkAction in the Advertising area and blocks the form
                // meanwhile.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger(){AreaName = "Advertising", ControllerName = "AdZoneManagementBulkAction", ActionName = "ChangePagingStyle", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post});
                // Passes the link with its service action key to the base configuration method.
                GetServiceActionConfiguration(new List<string>() { "AdZoneManagementBulkAction.ChangePagingStyle"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
            }
        }
    }
}
