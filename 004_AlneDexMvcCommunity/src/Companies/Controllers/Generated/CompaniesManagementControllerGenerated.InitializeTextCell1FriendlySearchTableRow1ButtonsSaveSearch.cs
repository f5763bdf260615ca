/*
 * Lazily builds part of the companies management view tree: a "Save your search" link and the grid
 * row and cell that hold the result grids. Each initializer first checks its backing field for
 * null, so repeated calls build the element only once. The link gets a click trigger that opens a
 * folder-creation dialog and posts the current search state to a callback action. The grid row
 * initializer calls the cell initializer, which calls the two grid initializers; each caller then
 * adds the field those calls filled to its own child collection.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Common.Filters;
    using Fenlalio.CommonLibrary.Common.Translations;
    using Fenlalio.CommonLibrary.Constants;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.CommonBusiness.Mvc.Extensions;
    
    public abstract partial class CompaniesManagementControllerGenerated : CommunityManagementControllerBase<CompaniesManagementModel>
    {
        /// <summary>
        /// Builds the save-search link once and attaches its display text, click trigger and
        /// service action configuration. ParentElement takes whatever the buttons cell field holds
        /// when this runs, so calling it before that cell exists leaves the link without a parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // The null check makes the method idempotent; a second call leaves the existing link
            // and its triggers untouched, so the OnClick trigger is never added twice.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper __stringvaluewrapper = new StringValueWrapper("Save your search");
                // The constructor key is the dotted controller path plus the element path, split
                // across concatenated literals; the Id is the same element path without the
                // prefix.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Companies.CompaniesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_tr" +
                        "SearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSear" +
                        "ch") {
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFrien" +
                                "dlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                            ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                            HelpText = __stringvaluewrapper,
                            Title = __stringvaluewrapper,
                            Text = __stringvaluewrapper,
                            OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
                            {
                                // The delegate is evaluated whenever the value is read, and it
                                // always returns false, so the link never opens a new window.
                                return false;
                            }),
                        };
                // This branch runs only when the Text wrapper is a StringFormatValueWrapper. Its
                // placeholder values are then exposed to client script through a
                // data-sentencevalues attribute.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> __sentencevalues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper __valuewrapper = ((StringFormatValueWrapper)(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text));
                    foreach (IValueWrapper<string> __value in __valuewrapper.Values)
                    {
                        // Each value becomes an object with an empty type; a wrapper without a
                        // value yields an empty string. For values "abc" and one missing value,
                        // the list holds {type:"", value:"abc"} and {type:"", value:""}.
                        __sentencevalues.Add(new
                        {
                            type = string.Empty,
                            value = (__value.HasValue ? __value.Value : string.Empty),
                        });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentencevalues);
                }
                // Clicking opens the Common area's FolderEdit Create action in the modal
                // "CreateModal", 500 wide and 175 high, closable by Esc or the modal backdrop. The
                // callback URL points at this controller's SaveSearchAjax action and is built from
                // the model key, so Model and ModelKey must be set before this runs.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() {
                            AreaName = "Common",
                            ControllerName = "FolderEdit",
                            ActionName = "Create",
                            ModalDialogId = "CreateModal",
                            DialogHeight = 175,
                            DialogWidth = 500,
                            ScrollBar = true,
                            EscClose = true,
                            ModalClose = true,
                            ShowTitle = false,
                            IframeScrollBar = true,
                            CallBackUrl = MVCHelper.CreateUrl(base.Model.ModelKey.Value, AREA_NAME, "CompaniesManagement", "SaveSearchAjax", false),
                            CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                        new MVCViewArgument() {
                                            // Model-based arguments such as perspective, paging
                                            // and order are turned into strings here, so they hold
                                            // the model's values at initialization time, not at
                                            // click time. displayAdvancedParams is instead a
                                            // jQuery literal evaluated in the browser, sent
                                            // without encoding and without comma handling.
                                            Name = "perspective",
                                            Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())},
                                        new MVCViewArgument() {
                                            Name = "initAction",
                                            Value = new StringValueWrapper(base.Model.InitAction.ToString())},
                                        new MVCViewArgument() {
                                            Name = "allWords2Search",
                                            Value = new MVCViewFormElementArgumentValue() {
                                                    Element = delegate()
                                                    {
                                                        // The delegate returns the field when the argument
                                                        // is evaluated, not when the trigger is built. This
                                                        // lets the text box be initialized after this method
                                                        // runs.
                                                        return _txtAllWords2SearchAdvanced;
                                                    }},
                                        },
                                        new MVCViewArgument() {
                                            Name = "pageNumber",
                                            Value = new StringValueWrapper(base.Model.PageNumber.ToString())},
                                        new MVCViewArgument() {
                                            Name = "startIndex",
                                            Value = new StringValueWrapper(base.Model.StartIndex.ToString())},
                                        new MVCViewArgument() {
                                            Name = "endIndex",
                                            Value = new StringValueWrapper(base.Model.EndIndex.ToString())},
                                        new MVCViewArgument() {
                                            Name = "currentPagingStyle",
                                            Value = new StringValueWrapper(base.Model.CurrentPagingStyle.ToString())},
                                        new MVCViewArgument() {
                                            Name = "displayAdvancedParams",
                                            Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                                    AvoidCommas = true},
                                            AvoidEncode = true},
                                        new MVCViewArgument() {
                                            Name = "orderParam",
                                            Value = new StringValueWrapper(base.Model.SearchCriteria.Value.OrderParam.ToString())},
                                        new MVCViewArgument() {
                                            Name = "searchExecuted",
                                            Value = new StringValueWrapper(base.Model.SearchExecuted.ToString())},
                                        new MVCViewArgument() {
                                            Name = "createDateFrom",
                                            Value = new MVCViewFormElementArgumentValue() {
                                                    Element = delegate()
                                                    {
                                                        // The lower bound of the creation date range, read
                                                        // from its date box the same deferred way.
                                                        return _dtmbCreateDateFrom;
                                                    }},
                                        },
                                        new MVCViewArgument() {
                                            Name = "createDateTo",
                                            Value = new MVCViewFormElementArgumentValue() {
                                                    Element = delegate()
                                                    {
                                                        // The upper bound of the creation date range.
                                                        return _dtmbCreateDateTo;
                                                    }},
                                        },
                                        new MVCViewArgument() {
                                            Name = "country",
                                            Value = new MVCViewFormElementArgumentValue() {
                                                    Element = delegate()
                                                    {
                                                        // The country selection is passed the same way as
                                                        // the other form fields.
                                                        return _selCountry;
                                                    }},
                                        },
                                        new MVCViewArgument() {
                                            Name = "vAT",
                                            Value = new MVCViewFormElementArgumentValue() {
                                                    Element = delegate()
                                                    {
                                                        // The VAT text box value goes to the callback as the
                                                        // "vAT" argument.
                                                        return _txtVAT;
                                                    }},
                                        },
                                        new MVCViewArgument() {
                                            Name = "creationType",
                                            Value = new MVCViewFormElementArgumentValue() {
                                                    Element = delegate()
                                                    {
                                                        // The last argument; the callback receives the
                                                        // arguments in the order listed.
                                                        return _selCreationType;
                                                    }},
                                        }}),
                        });
                // Passes the "FolderEdit.Create" key, which matches the dialog's controller and
                // action, together with the link.
                this.GetServiceActionConfiguration(new string[] {
                            "FolderEdit.Create"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        
        /// <summary>
        /// Builds the grid row once, with an empty cell collection, and fills it with its single
        /// cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                        Cells = new MVCViewTableCellCollection(),
                    };
                // The cell initializer must run before the Add below; otherwise Add would receive
                // whatever the cell field holds, possibly null.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
        
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null))
            {
                // When this is reached through the row initializer, the row field is already
                // assigned, so ParentElement is set. Called on its own before the row exists, the
                // parent stays null.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                        CssClass = "SingleTD",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    };
                // The result list grid is built and added first, so it precedes the custom query
                // grid in ChildElements.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // The custom query grid is added second as a sibling in the same cell. The
                // initializer must assign the grid field before the Add that follows.
                this.InitializeCustomQueryResultGridElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._grdCustomQueryResultGrid);
            }
        }
    }
}
