/*
 * Builds, on first use, part of the view-element tree for the bulk-action tab: a grid row holding
 * one cell, which holds a "Change paging style" link followed by the result list. Each initializer
 * checks its own backing field for null, creates the element, then calls its child initializers
 * and adds the children in a fixed order. Calling the row initializer therefore builds the whole
 * subtree, and later calls do nothing once the fields are set. The row's ParentElement reads
 * _tblMainTableTrRowMiddleTdCell1TblForm at the moment of creation, so that field must already be
 * set.
 */
#pragma warning disable
namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    using AlneDex.Mvc.Community.SupportData.Models;
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Attributes.Http;
    using Fenlalio.CommonLibrary.Common.Resources;
    using Fenlalio.CommonLibrary.Common.Services.Attributes;
    using Fenlalio.CommonLibrary.Configuration;
    using Fenlalio.CommonLibrary.Formatting;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Models;
    using Fenlalio.CommonLibrary.MvcBase.Routing;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.Service;
    using Fenlalio.CommonLibrary.Services.ResourceHandling.Emitters;
    using Fenlalio.CommonLibrary.Translation.Enums;
    using Fenlalio.CommonLibrary.Translation.Models;

    
    /// <summary>
    /// Class that represents the controller for 'Documents Type Class Management Bulk Action' tab.
    /// </summary>
    public abstract partial class DocumentsTypeClassManagementBulkActionControllerGenerated : CommunityManagementControllerBase<DocumentsTypeClassManagementBulkActionModel>
    {
        
        #region UI elements initialization
        
        /// <summary>
        /// Method that initializes the UI element wich represents Table Row for Grid.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // A null field is the only signal that the row has not been built yet, so setting the
            // field to null makes the next call rebuild the row and everything under it.
            if ( _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null )
            {
                // The row is stored in its field before the cell initializer runs, because the
                // cell takes its ParentElement from this field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // The collection must exist before the child is added, or the Add call below would
                // fail.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // The cell initializer also skips work when its field is already set, so an
                // existing cell object is added to this new collection as it is.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
        
        /// <summary>
        /// Method that initializes the UI element wich represents Table Cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if ( _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null )
            {
                // The CssClass value is passed through as given; the element keeps the exact
                // string.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
                };
                // Children are added in order, link first and result list second, and that order
                // is the order they hold in the collection.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                // The result-list initializer must set its field before the next line, or a null
                // element would be added.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
            }
        }
        
        /// <summary>
        /// Method that initializes the UI element wich represents UI LinkChangePagingStyle element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            if ( _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null )
            {
                // One wrapper instance backs HelpText, Title and Text, so all three carry the same
                // string.
                var linkChangePagingStyleTextValue = new StringValueWrapper("Change paging style");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink("Community.SupportData.DocumentsTypeClassManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(
                        () =>
                        {
                            // The delegate returns false on every call, so this link reports
                            // itself as not visible whatever the model holds.
                            return false;
                        }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = linkChangePagingStyleTextValue,
                    Title = linkChangePagingStyleTextValue,
                    Text = linkChangePagingStyleTextValue,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(
                        () =>
                        {
                            return false;
                        }),
                };
                // The attribute is written only when Text is a format wrapper, since only that
                // type exposes the Values list read below.
                if ( this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatWrapperText = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> singleSentenceValue in stringFormatWrapperText.Values)
                    {
                        // Each value becomes an object with an empty key; unset values become
                        // empty strings, so values "a" and one unset value serialize as
                        // [{key:"",value:"a"},{key:"",value:""}].
                        sentenceValues.Add(new { key = string.Empty, value = singleSentenceValue.HasValue ? singleSentenceValue.Value : string.Empty });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click posts to this controller's ChangePagingStyle action by AJAX, with
                // BlockForm set on the request.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "DocumentsTypeClassManagementBulkAction",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                });
                // The base class receives the link together with the
                // "DocumentsTypeClassManagementBulkAction.ChangePagingStyle" key; this runs only
                // when the link is first created.
                base.GetServiceActionConfiguration(new List<string>() { "DocumentsTypeClassManagementBulkAction.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
            }
        }
        #endregion
    }
}
#pragma warning restore
