/*
 * Builds part of the view element tree for the ReplyAnalysisManagement page on demand: a
 * save-search link in a buttons cell and a grid row whose single cell holds two grids. Each
 * Initialize method fills a protected field only while that field is still null, so repeated calls
 * keep the first instance, and a parent must be built before a child reads it as ParentElement.
 * The link gets a click trigger that opens a page in a modal dialog and carries a callback URL to
 * SaveSearchAjax. Its callback arguments mix model values read at build time with form element
 * fields read later through lambdas. The row initializer calls the cell initializer, which calls
 * the two grid initializers and adds their results in order.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ServiceActions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.DocumentsManager.Model;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ServiceActions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.CommonBusiness.MetaModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReplyAnalysisManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisManagementModel>
    {
        

        
        
        
        
        
        
        
        /// <summary>
        /// Table cell used as the ParentElement of the save-search link. The link's initializer
        /// only reads it and never creates it, so it must be set before that initializer runs if
        /// the link is to have a parent.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        
        /// <summary>
        /// Link built by
        /// InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement.
        /// It stays null until that method runs and is not rebuilt while it holds a value.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        
        
        /// <summary>
        /// Single cell of the grid row. InitializeMainTableRowMiddleCell1FormGridRowCell1Element
        /// fills it and gives it the result-list grid and then the custom query result grid as
        /// child elements.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        
        
        /// <summary>
        /// Dynamic grid added as the second child of the grid row's cell, after the result-list
        /// grid.
        /// </summary>
        protected MVCViewDynamicGrid _grdCustomQueryResultGrid;

        /// <summary>
        /// Builds the save-search link once and gives it one shared text for its label, title and
        /// help text. It then appends a click trigger that opens a page in a modal dialog, with a
        /// callback URL and arguments pointing back to this controller's SaveSearchAjax action.
        /// Last, it passes the link and the FolderEdit.Create action name to the base controller's
        /// GetServiceActionConfiguration. Every value the trigger takes from the model is fixed at
        /// the moment this method runs.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // Null guard: a second call leaves the existing link, its triggers and its fixed
            // argument values untouched. Only setting the field back to null makes the next call
            // rebuild it.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three carry
                // the same string.
                StringValueWrapper MainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_Text_TemporaryString = new StringValueWrapper("Save your search");
                // The constructor name is the element path prefixed with
                // BusinessLine.Tendering.ReplyAnalysisManagement. The literal is split over two
                // lines only by concatenation, so an edit must keep both halves and the Id below
                // in step.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_tr" +
                        "SearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch");
                // Ties the element to this controller instance, the same instance whose Model
                // supplies the callback values below.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Controller = this;
                // Id is the same element path as in the constructor name, without the page prefix.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendl" +
                    "ySearchTable_trRow1_tdButtons_lnkSaveSearch";
                // ParentElement takes the buttons cell field's value at this moment. If that cell
                // has not been built yet, the link gets a null parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.HelpText = MainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_Text_TemporaryString;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Title = MainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_Text_TemporaryString;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text = MainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_Text_TemporaryString;
                // OpenInNewWindow is a delegate wrapper whose delegate always returns false,
                // whatever the model holds.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
                        {
                            return false;
                        });
                // This branch runs only when Text holds a StringFormatValueWrapper. It collects
                // that wrapper's values and writes them as JSON into the link's
                // data-sentencevalues attribute. Otherwise this method sets no such attribute.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper))
                {
                    // Each entry is an anonymous object with an empty Key and the string of one
                    // format value.
                    List<object> MainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_Tooltip_Values = new List<object>();
                    StringFormatValueWrapper MainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_Tooltip_Format = ((StringFormatValueWrapper)(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text));
                    // Values are read in the order the format wrapper's Values yields them, and
                    // the list keeps that order.
                    foreach (IValueWrapper<string> MainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_Tooltip_Format_Value in MainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_Tooltip_Format.Values)
                    {
                        // An unset value becomes an empty string rather than null. For example, a
                        // value "42" followed by one with HasValue false gives the entries
                        // {Key:"", Value:"42"} and {Key:"", Value:""}.
                        MainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_Tooltip_Values.Add(new { Key = string.Empty, Value = (MainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_Tooltip_Format_Value.HasValue ? MainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_Tooltip_Format_Value.Value : string.Empty) });
                    }
                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored
                    // under the data-sentencevalues key of Attributes.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(MainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_Tooltip_Values);
                }
                // Takes the link's existing OnClick collection, and the new trigger is appended to
                // it below, so any triggers already in the collection stay ahead of it.
                MVCViewElementTriggerCollection MainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_OnClick_Triggers = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick;
                // The trigger opens the Create action of the FolderEdit controller in the Common
                // area, in the dialog named CreateModal.
                MVCViewElementOpenPageInModalDialogBoxTrigger MainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_OnClick_Triggers_OpenPageInModalDialogBox = new MVCViewElementOpenPageInModalDialogBoxTrigger();
                MainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_OnClick_Triggers_OpenPageInModalDialogBox.ModalDialogId = "CreateModal";
                // Height 175 and width 500 are constants and do not depend on the model.
                MainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_OnClick_Triggers_OpenPageInModalDialogBox.DialogHeight = 175;
                MainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_OnClick_Triggers_OpenPageInModalDialogBox.DialogWidth = 500;
                // The scroll, close and title flags are constants as well. Only CallBackUrl and
                // CallBackArguments below read the model.
                MainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_OnClick_Triggers_OpenPageInModalDialogBox.ScrollBar = true;
                MainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_OnClick_Triggers_OpenPageInModalDialogBox.EscClose = true;
                MainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_OnClick_Triggers_OpenPageInModalDialogBox.ModalClose = true;
                MainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_OnClick_Triggers_OpenPageInModalDialogBox.ShowTitle = false;
                MainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_OnClick_Triggers_OpenPageInModalDialogBox.IframeScrollBar = true;
                MainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_OnClick_Triggers_OpenPageInModalDialogBox.AreaName = "Common";
                MainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_OnClick_Triggers_OpenPageInModalDialogBox.ControllerName = "FolderEdit";
                MainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_OnClick_Triggers_OpenPageInModalDialogBox.ActionName = "Create";
                // CallBackUrl is built now from the model key's value, the class's AREA_NAME and
                // the SaveSearchAjax action of ReplyAnalysisManagement. It keeps the model key as
                // it was when the link was built.
                MainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_OnClick_Triggers_OpenPageInModalDialogBox.CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "ReplyAnalysisManagement", "SaveSearchAjax", false);
                // The arguments come in two kinds. StringValueWrapper values hold the ToString
                // text of model properties, computed right now. MVCViewFormElementArgumentValue
                // values hold lambdas that read a form element field only when they are invoked.
                // For example, if PageNumber is 3 when this runs, pageNumber stays "3" even after
                // the model moves to page 4, because the null guard stops a rebuild.
                MainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_OnClick_Triggers_OpenPageInModalDialogBox.CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                                                                                                                                                                                                                new MVCViewArgument {
                                                                                                                                                                                                                                                        // perspective and initAction are the ToString text
                                                                                                                                                                                                                                                        // of CurrentPerspective and InitAction. Further
                                                                                                                                                                                                                                                        // down, orderParam casts SearchCriteria.Value to
                                                                                                                                                                                                                                                        // ReplyAnalysisIndexedSearchQueryParametersModelGenerated;
                                                                                                                                                                                                                                                        // that cast throws InvalidCastException for another
                                                                                                                                                                                                                                                        // type, and reading OrderParam throws
                                                                                                                                                                                                                                                        // NullReferenceException if the value is null.
                                                                                                                                                                                                                                                        Name = "perspective", 
                                                                                                                                                                                                                                                        Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}, 
                                                                                                                                                                                                                                new MVCViewArgument {
                                                                                                                                                                                                                                                        Name = "initAction", 
                                                                                                                                                                                                                                                        Value = new StringValueWrapper(this.Model.InitAction.ToString())}, 
                                                                                                                                                                                                                                new MVCViewArgument {
                                                                                                                                                                                                                                                        Name = "allWords2Search", 
                                                                                                                                                                                                                                                        Value = new MVCViewFormElementArgumentValue {
                                                                                                                                                                                                                                                                    Element = () => {
                                                                                                                                                                                                                                                                        // The lambda returns this field when it is called,
                                                                                                                                                                                                                                                                        // so the field may still be null while the link is
                                                                                                                                                                                                                                                                        // built. It only has to be set by the time the
                                                                                                                                                                                                                                                                        // argument is evaluated.
                                                                                                                                                                                                                                                                        return this._txtAllWords2SearchAdvanced;
                                                                                                                                                                                                                                                                    }}}, 
                                                                                                                                                                                                                                new MVCViewArgument {
                                                                                                                                                                                                                                                        Name = "pageNumber", 
                                                                                                                                                                                                                                                        Value = new StringValueWrapper(this.Model.PageNumber.ToString())}, 
                                                                                                                                                                                                                                new MVCViewArgument {
                                                                                                                                                                                                                                                        Name = "startIndex", 
                                                                                                                                                                                                                                                        Value = new StringValueWrapper(this.Model.StartIndex.ToString())}, 
                                                                                                                                                                                                                                new MVCViewArgument {
                                                                                                                                                                                                                                                        Name = "endIndex", 
                                                                                                                                                                                                                                                        Value = new StringValueWrapper(this.Model.EndIndex.ToString())}, 
                                                                                                                                                                                                                                new MVCViewArgument {
                                                                                                                                                                                                                                                        Name = "currentPagingStyle", 
                                                                                                                                                                                                                                                        Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())}, 
                                                                                                                                                                                                                                new MVCViewArgument {
                                                                                                                                                                                                                                                        Name = "displayAdvancedParams", 
                                                                                                                                                                                                                                                        Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") { AvoidCommas = true }, 
                                                                                                                                                                                                                                                        AvoidEncode = true}, 
                                                                                                                                                                                                                                new MVCViewArgument {
                                                                                                                                                                                                                                                        Name = "orderParam", 
                                                                                                                                                                                                                                                        Value = new StringValueWrapper(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ReplyAnalysisIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam.ToString())}, 
                                                                                                                                                                                                                                new MVCViewArgument {
                                                                                                                                                                                                                                                        Name = "searchExecuted", 
                                                                                                                                                                                                                                                        Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())}, 
                                                                                                                                                                                                                                new MVCViewArgument {
                                                                                                                                                                                                                                                        Name = "reference", 
                                                                                                                                                                                                                                                        Value = new MVCViewFormElementArgumentValue {
                                                                                                                                                                                                                                                                    Element = () => {
                                                                                                                                                                                                                                                                        // Same deferred read as for allWords2Search, here
                                                                                                                                                                                                                                                                        // for the reference text field.
                                                                                                                                                                                                                                                                        return this._txtReference;
                                                                                                                                                                                                                                                                    }}}, 
                                                                                                                                                                                                                                new MVCViewArgument {
                                                                                                                                                                                                                                                        Name = "buyerDossierUniqueIdentifier", 
                                                                                                                                                                                                                                                        Value = new MVCViewFormElementArgumentValue {
                                                                                                                                                                                                                                                                    Element = () => {
                                                                                                                                                                                                                                                                        // Deferred read of the buyer dossier identifier
                                                                                                                                                                                                                                                                        // field, resolved only when the argument is
                                                                                                                                                                                                                                                                        // evaluated.
                                                                                                                                                                                                                                                                        return this._txtBuyerDossierUniqueIdentifier;
                                                                                                                                                                                                                                                                    }}}, 
                                                                                                                                                                                                                                new MVCViewArgument {
                                                                                                                                                                                                                                                        Name = "createDateFrom", 
                                                                                                                                                                                                                                                        Value = new MVCViewFormElementArgumentValue {
                                                                                                                                                                                                                                                                    Element = () => {
                                                                                                                                                                                                                                                                        // createDateFrom and createDateTo both read their
                                                                                                                                                                                                                                                                        // date fields at evaluation time, so the pair
                                                                                                                                                                                                                                                                        // reflects the current fields rather than values
                                                                                                                                                                                                                                                                        // taken when the link was built.
                                                                                                                                                                                                                                                                        return this._dtmbCreateDateFrom;
                                                                                                                                                                                                                                                                    }}}, 
                                                                                                                                                                                                                                new MVCViewArgument {
                                                                                                                                                                                                                                                        Name = "createDateTo", 
                                                                                                                                                                                                                                                        Value = new MVCViewFormElementArgumentValue {
                                                                                                                                                                                                                                                                    Element = () => {
                                                                                                                                                                                                                                                                        return this._dtmbCreateDateTo;
                                                                                                                                                                                                                                                                    }}}});
                ((CustomList<MVCViewElementTrigger>)(MainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_OnClick_Triggers)).Add(MainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_OnClick_Triggers_OpenPageInModalDialogBox);
                // Runs after the trigger has been appended. It passes the single action name
                // FolderEdit.Create, the same controller and action the trigger opens, together
                // with the link itself.
                base.GetServiceActionConfiguration(new string[] {
                            "FolderEdit.Create"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        
        /// <summary>
        /// Builds the grid row once. It creates the row, sets its Id, places it under the form
        /// table and gives it an empty cell collection, then fills that collection with its single
        /// cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // Null guard: a repeated call keeps the existing row and does not add the cell again,
            // so this method never gives the row a duplicate cell.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow";
                // Parent is the form table field's value at this moment, so that table must
                // already be built for the row to have a parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                // The collection is created before the cell initializer runs, because the cell is
                // added to it right after.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                // Runs before the Add below so that the cell field holds a built cell. If the cell
                // already existed, the initializer skips its body and that same instance is added.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                ((CustomList<MVCViewTableCell>)(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells)).Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the grid row's single cell with CSS class SingleTD. It gives the cell two child
        /// grids: the result list first and the custom query result grid second.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            // The guard checks only the cell, so the two grids are added once, together with the
            // cell. A grid built after that is not added by a further call.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.CssClass = "SingleTD";
                // ParentElement is the row field. When called from the row initializer, that row
                // has just been created; a direct call made before the row exists leaves the
                // parent null.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
                ((MVCViewCompositeElement<MVCViewElement>)(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child initializer runs just before its Add, so the field holds the built
                // grid when it is added. The order of the two Add calls sets the order of the
                // children.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                ((CustomList<MVCViewElement>)(((MVCViewCompositeElement<MVCViewElement>)(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1)).ChildElements)).Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // The custom query result grid goes in after the result list. Swapping the two
                // initializer-and-Add pairs changes which grid comes first.
                this.InitializeCustomQueryResultGridElement();
                ((CustomList<MVCViewElement>)(((MVCViewCompositeElement<MVCViewElement>)(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1)).ChildElements)).Add(this._grdCustomQueryResultGrid);
            }
        }
    }
}
