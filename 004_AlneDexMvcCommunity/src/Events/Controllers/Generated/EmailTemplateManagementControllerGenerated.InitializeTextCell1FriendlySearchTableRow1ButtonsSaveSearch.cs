/*
 * Lazily builds three parts of the email template management view tree: the "Save your search"
 * link in the friendly search table's buttons cell, and the grid row with its single cell holding
 * the result list and the custom query grid. Each initializer builds its element only while the
 * backing field is null, so later calls do nothing. The grid row initializer assigns its field
 * before calling the cell initializer, so the cell can point back to the row, and the cell then
 * pulls in its two child elements. Clicking the link opens a folder creation dialog whose callback
 * receives the current search state.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Community;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Localization;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.CommonBusiness.Mvc.Helpers;
using PropertyPair = System.Tuple<string, string>;
using PropertyTriplet = System.Tuple<string, string, string>;
using PropertyQuartet = System.Tuple<string, string, string, string>;
using L = System.Tuple<string, string>;
using T = System.Tuple<string, string, string>;
using Q = System.Tuple<string, string, string, string>;
using EntityProperties = System.Collections.Generic.List<System.Tuple<string, string>>;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EmailTemplateManagementControllerGenerated : CommunityManagementControllerBase<EmailTemplateManagementModel>
    {
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // Keeps the link a single instance. The buttons cell field used as ParentElement below
            // must already be set, or the link gets a null parent.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // One wrapper serves as help text, title and visible text, so all three show the
                // same string.
                var saveSearchText = new StringValueWrapper(@"Save your search");
                // The first argument is the dotted element key and Id is the underscore-joined DOM
                // id. OpenInNewWindow is a delegate that always yields false.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Events.EmailTemplateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch") { Controller = this, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons, HelpText = saveSearchText, Title = saveSearchText, Text = saveSearchText, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
                // Text was just set to a StringValueWrapper, so this branch runs only if that
                // instance is also a StringFormatValueWrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    var _sentences = new List<object>();
                    var _lnkConverted = (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper);
                    foreach (var _values in _lnkConverted.Values)
                    {
                        // Each format value becomes a pair with an empty key, and a value without
                        // content becomes an empty string. For example, values "a" and none give
                        // [{Key:"",Value:"a"},{Key:"",Value:""}].
                        _sentences.Add(new { Key = string.Empty, Value = (_values.HasValue ? _values.Value : string.Empty) });
                    }
                    // The serialized list is stored on the link as the data-sentencevalues HTML
                    // attribute.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentences);
                }
                // The click trigger opens the Common area's FolderEdit/Create page in the
                // "CreateModal" dialog, 500 wide and 175 high, and sets SaveSearchAjax on this
                // controller as the callback. The model-based arguments are turned into strings
                // now, because the link is built only once, so later model changes are not
                // reflected. This also requires SearchCriteria.Value to be non-null here.
                // Form-field arguments use lambdas, so their element fields are read only when the
                // argument is used. displayAdvancedParams is a raw jQuery expression evaluated in
                // the browser, and it is left unencoded.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
                {
                    ModalDialogId = @"CreateModal",
                    DialogHeight = 175,
                    DialogWidth = 500,
                    ScrollBar = true,
                    EscClose = true,
                    ModalClose = true,
                    ShowTitle = false,
                    IframeScrollBar = true,
                    AreaName = "Common",
                    ControllerName = "FolderEdit",
                    ActionName = @"Create",
                    CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "EmailTemplateManagement", "SaveSearchAjax", false),
                    CallBackArguments = new MVCViewArgumentCollection(new[]{
new MVCViewArgument{Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
new MVCViewArgument{Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())},
new MVCViewArgument{Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue{ Element = () => _txtAllWords2SearchAdvanced } },
new MVCViewArgument{Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString())},
new MVCViewArgument{Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString())},
new MVCViewArgument{Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString())},
new MVCViewArgument{Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())},
new MVCViewArgument{Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas = true}, AvoidEncode = true},
new MVCViewArgument{Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())},
new MVCViewArgument{Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())},
new MVCViewArgument{Name = "name", Value = new MVCViewFormElementArgumentValue{ Element = () => _txtName } },
new MVCViewArgument{Name = "description", Value = new MVCViewFormElementArgumentValue{ Element = () => _txtDescription } },
new MVCViewArgument{Name = "hTMLCode", Value = new MVCViewFormElementArgumentValue{ Element = () => _txtHTMLCode } },
new MVCViewArgument{Name = "language", Value = new MVCViewFormElementArgumentValue{ Element = () => _txtLanguage } },
new MVCViewArgument{Name = "createDate", Value = new MVCViewFormElementArgumentValue{ Element = () => _dtmbCreateDate } },
new MVCViewArgument{Name = "versionDate", Value = new MVCViewFormElementArgumentValue{ Element = () => _dtmbVersionDate } },
}),
                });
                // Passes the "FolderEdit.Create" key, matching the dialog's controller and action,
                // together with the link.
                GetServiceActionConfiguration(new[] { "FolderEdit.Create" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // The guard keeps both the row and its cell collection from being rebuilt.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                // Assigned before the cell initializer runs, because that initializer reads this
                // field as its ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow() { Controller = this, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
                // The collection must exist before the Add below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // Adds whatever the cell field holds, including a cell built by an earlier call.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            // Builds the cell and its children at most once.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                // This cell is the row's only cell and carries the SingleTD CSS class.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell() { Controller = this, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1", CssClass = @"SingleTD", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow };
                // Created before either child is added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                // The standard result list is added first, so it comes before the custom grid in
                // ChildElements.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // The custom query grid uses its own initializer and field, and is added after the
                // result list.
                InitializeCustomQueryResultGridElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
            }
        }
    }
}
