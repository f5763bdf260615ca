/*
 * Builds three parts of the event subscription search page's element tree, each only on its first
 * call: the save-search link in the friendly-search buttons cell, and the grid row with the single
 * cell that holds the result list and custom query grids. Every initializer checks its backing
 * field for null, then creates the element, sets Controller, Id and ParentElement, and stores the
 * element in that field, so later calls reuse the first element. ParentElement is copied from the
 * parent's field at that moment, so a parent has to be built before its child. The row initializer
 * assigns its field before calling the cell initializer, and the cell initializer builds each grid
 * right before adding it. Clicking the link opens FolderEdit/Create in a modal dialog and passes
 * it a SaveSearchAjax callback URL along with the current search state as arguments.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated {
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Common.ServiceContracts;
    using Fenlalio.CommonLibrary.Services.DataContracts;
    using Fenlalio.CommonLibrary.Services.ServiceContracts;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Handlers;
    using Fenlalio.CommonLibrary.Common.Localisation;
    using AlneDex.Mvc.Community.Events.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using System.Runtime.CompilerServices;
    using System.CodeDom.Compiler;
    using System;
    using System.ServiceModel;
    
    
    public abstract partial class EventSubscriptionCommunityManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementModel> {
        
        /// <summary>
        /// Builds the save-search link and its click trigger. It reads Model.ModelKey,
        /// CurrentPerspective, InitAction, PageNumber, StartIndex, EndIndex, CurrentPagingStyle,
        /// SearchExecuted and SearchCriteria, so Model and those values must be in place before the
        /// first call. SearchCriteria.Value is explicitly cast to
        /// EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated for the orderParam
        /// argument, and that cast throws InvalidCastException if the value holds another type.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement() {
            // Lazy initialisation: the link is built only while its field is null, so later calls
            // return at once. Model values captured below stay as they were at that first call.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)) {
                // One wrapper is shared by the help text, the title and the text, so all three
                // show the same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper saveSearchText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Save your search");
                // The constructor key is the Id set two lines below with the
                // Community.Events.EventSubscriptionCommunityManagement prefix in front of it.
                // When renaming, keep the part after the prefix equal to that Id.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Events.EventSubscriptionCommunityManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch");
                // The link, the grid row and the grid cell built below all get Controller = this,
                // so each of them points to the same controller instance.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch";
                // ParentElement takes whatever the buttons-cell field holds right now. If that
                // cell's initializer has not run yet, the link gets a null parent, and the null
                // guard stops this block from running again to set it.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.HelpText = saveSearchText;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Title = saveSearchText;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text = saveSearchText;
                // The link never opens a new window. The click goes to the modal trigger below.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(()=>false);
                // This applies only when Text is a StringFormatValueWrapper. Its values are then
                // passed to the page as JSON in the data-sentencevalues attribute.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    // Each entry is an anonymous object with Key and Value. The JSON written below
                    // is therefore an array of Key/Value pairs, one per format value and in the
                    // same order.
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    // The is check above tested this same Text property, so this cast matches the
                    // type it just confirmed.
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text));
                    foreach (var formatValue in formatWrapper.Values) {
                        // A format value with no value becomes an empty string rather than being
                        // skipped, so the list keeps one entry per format value, in the same
                        // order. Key is always empty here.
                        sentenceValues.Add(new { Key = string.Empty, Value = (formatValue.HasValue ? formatValue.Value : string.Empty) });
                    }
                    // Writing through the Attributes indexer replaces any data-sentencevalues
                    // entry already on the link. For example, format values "a" and one with no
                    // value give a two-entry array whose second Value is an empty string.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
                // This is the link's own OnClick collection, so adding to it below attaches the
                // trigger to the link.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection onClickTriggers = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick;
                // A new trigger is created on each build. It is fully configured, including its
                // callback arguments, before it is added to OnClick.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger modalTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger();
                modalTrigger.ModalDialogId = "CreateModal";
                // The dialog gets height 175 and width 500 as given here, with scroll bars enabled
                // on both the dialog and its iframe.
                modalTrigger.DialogHeight = 175;
                modalTrigger.DialogWidth = 500;
                modalTrigger.ScrollBar = true;
                modalTrigger.EscClose = true;
                modalTrigger.ModalClose = true;
                modalTrigger.ShowTitle = false;
                modalTrigger.IframeScrollBar = true;
                // Area, controller and action choose the page loaded inside the dialog. Its area
                // Common differs from the Events area that the callback URL below names for this
                // controller.
                modalTrigger.AreaName = "Common";
                modalTrigger.ControllerName = "FolderEdit";
                modalTrigger.ActionName = "Create";
                // The dialog is given a callback URL for SaveSearchAjax on this controller, keyed
                // by ModelKey.Value. The arguments listed below are attached to that callback.
                modalTrigger.CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value, "Events", "EventSubscriptionCommunityManagement", "SaveSearchAjax", false);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger callBackTrigger = modalTrigger;
                // Seventeen arguments, in this order, are the names the callback receives. They
                // are camelCase here (startIndex, endIndex, orderParam), unlike the StartIdx and
                // EndIdx names on the result list sort triggers. The form-element arguments read
                // fields such as _txtName and _selState through lambdas, and a lambda reads its
                // field only when it is invoked, so those inputs may be built after this link.
                // displayAdvancedParams passes a jQuery visibility test on #trAdvancedSearchParams
                // as literal text, with AvoidEncode and AvoidCommas set, instead of a model value.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] callBackArguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                // Arguments built from StringValueWrapper copy model values
                                // (perspective, paging, order, searchExecuted) as strings now, at
                                // build time. Arguments built from MVCViewFormElementArgumentValue
                                // read a form element through a lambda, so they pick up whatever
                                // the user has entered.
                                Name = "perspective",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "initAction",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "allWords2Search",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {Element = new System.Func<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(()=>this._txtAllWords2SearchAdvanced)}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "pageNumber",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString())},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "startIndex",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString())},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "endIndex",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString())},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "currentPagingStyle",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString())},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "displayAdvancedParams",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {AvoidCommas = true},
                                AvoidEncode = true},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "orderParam",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam.ToString())},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "searchExecuted",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString())},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "name",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {Element = new System.Func<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(()=>this._txtName)}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "eventName",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {Element = new System.Func<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(()=>this._txtEventName)}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "description",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {Element = new System.Func<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(()=>this._txtDescription)}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "jobType",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {Element = new System.Func<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(()=>this._selJobType)}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "beginDate",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {Element = new System.Func<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(()=>this._dtmbBeginDate)}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "endDate",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {Element = new System.Func<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(()=>this._dtmbEndDate)}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "state",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {Element = new System.Func<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(()=>this._selState)}}};
                // callBackTrigger is the same object as modalTrigger, so these arguments are set
                // on the trigger that opens the dialog.
                callBackTrigger.CallBackArguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(callBackArguments);
                // The trigger already holds its CallBackArguments when it is added, so OnClick
                // receives a fully configured trigger.
                onClickTriggers.Add(callBackTrigger);
                // The action key must match the ControllerName and ActionName of the modal trigger
                // above ("FolderEdit" and "Create").
                this.GetServiceActionConfiguration(new string[] {
                            "FolderEdit.Create"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        
        /// <summary>
        /// Lazy initialisation of the row that holds the result grids. The cell is built before it
        /// is added, so Add receives the initialised field rather than null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement() {
            // Returns at once when the row exists, so a repeated call rebuilds nothing and the row
            // keeps the single cell added the first time.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)) {
                // The row is built with a null constructor key, unlike the link's resource-style
                // key, so only its Id names it.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow";
                // The parent is the form table's field as it stands now, so the form table has to
                // be built before this row.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                // A new empty Cells collection is set before the cell is added, so the row ends up
                // with exactly one cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
        
        /// <summary>
        /// Lazy initialisation of the single cell that holds both grids.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element() {
            // If this runs before the row initializer, the cell takes a null ParentElement and
            // keeps it. The row initializer then finds the cell already built and only adds it,
            // without setting the parent again.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.CssClass = "SingleTD";
                // When this is reached through the row initializer, the row field was assigned
                // before the call, so the parent here is that new row and not null.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
                // Children are added only after this collection is created. The result list grid
                // becomes entry one and the custom query grid entry two.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each grid is initialised right before it is added. Reordering these pairs would
                // add a null child or change the order of the children.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                // The result list initializer reads this cell's field for its ParentElement. That
                // field was assigned at the top of this block, so the grid gets this cell as its
                // parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // The custom query grid is always added after the standard result list, in the
                // same cell.
                this.InitializeCustomQueryResultGridElement();
                // Both grids are added whatever the search mode. The result list hides itself
                // through its own IsVisible delegate, which reads CustomSearchMode.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._grdCustomQueryResultGrid);
            }
        }
    }
}
