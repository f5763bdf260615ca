/*
 * Builds, on first use, part of the receipt management page as a tree of view elements kept in
 * controller fields: a "Save your search" link, and the grid row that holds the result grids. Each
 * method checks its field for null, then creates the element, sets its id, controller and parent,
 * and calls its children's initializers before adding them, so one call on a row fills in the
 * whole subtree below it. The save link gets a click trigger. The trigger opens the FolderEdit
 * Create page in a modal dialog and gives it a callback to this controller's SaveSearchAjax
 * action. The callback carries the model's paging and search state and the search form fields.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Enums;
    using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Layout;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Container;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Buttons;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Images;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Reflection;
    using Fenlalio.CommonLibrary.Services.Client;
    using Fenlalio.CommonLibrary.Services.Clients;
    using Fenlalio.CommonLibrary.Xml;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    
    // -------------------------------------
    // This is a generated class. Do not modify this file as all changes will be overwritten
    // Derive the class and modify and override accordingly
    // -------------------------------------
    public abstract partial class ReceiptManagementControllerGenerated : BusinessLineManagementControllerBase<ReceiptManagementModel>
    {
        
        /// <summary>
        /// Creates the save search link only while its field is null. A later call leaves the
        /// existing link and its click triggers as they are, so this method never adds the modal
        /// trigger twice.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper firstStringValueWrapper;
                // One wrapper instance is shared by the help text, title and visible text, so all
                // three show the same string.
                firstStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Save your search");
                ReceiptManagementControllerGenerated currentReceiptManagementControllerGenerated = this;

                MVCViewLink link;
                System.Collections.Generic.List<object> sentenceValues;
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper lblValue;
                // The name given to the constructor is the business line qualified form of the id
                // set below. The id spells out the path from the main table down to the buttons
                // cell.
                link = new MVCViewLink("BusinessLine.Tendering.ReceiptManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch");
                link.Controller = this;
                link.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch";
                // The parent is read from the buttons cell field as it stands at this moment, so
                // that cell should be initialized first. If it is still null, the link is left
                // with a null parent.
                link.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
                link.HelpText = firstStringValueWrapper;
                link.Title = firstStringValueWrapper;
                link.Text = firstStringValueWrapper;
                // The delegate always returns false, so the link is never marked to open in a new
                // window. Where the page opens is left to the modal trigger added below.
                link.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return false; });
                // The field is assigned here, before the attribute and trigger steps, because
                // every later step reaches the link through this field rather than through the
                // local variable.
                currentReceiptManagementControllerGenerated._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = link;
                // The data-sentencevalues attribute is written only when the link text is a format
                // wrapper. Each of its values becomes a pair of an empty string and the value's
                // text, with an empty string for a value that has none. For example, one value "a"
                // and one value without content give the pairs ("", "a") and ("", ""). The pairs
                // are then serialized by JsonHelper into the attribute.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    sentenceValues = new System.Collections.Generic.List<object>();
                    lblValue = (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceElement in lblValue.Values)
                    {
                        sentenceValues.Add(new System.Tuple<string, string>(string.Empty, (sentenceElement.HasValue ? sentenceElement.Value : string.Empty)));
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
                // The trigger is added to the link's existing OnClick collection instead of a new
                // one, so any entries already in that collection are kept.
                MVCViewElementTriggerCollection triggers = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick;
                MVCViewElementOpenPageInModalDialogBoxTrigger trgOpenInModalBoxSaveSearchAjaxCreationModal;
                trgOpenInModalBoxSaveSearchAjaxCreationModal = new MVCViewElementOpenPageInModalDialogBoxTrigger();
                // The dialog uses the id CreateModal and a fixed size of 500 wide by 175 high. Esc
                // closes it, its title is hidden, and scroll bars are turned on for both the
                // dialog and its iframe.
                trgOpenInModalBoxSaveSearchAjaxCreationModal.ModalDialogId = "CreateModal";
                trgOpenInModalBoxSaveSearchAjaxCreationModal.DialogHeight = 175;
                trgOpenInModalBoxSaveSearchAjaxCreationModal.DialogWidth = 500;
                trgOpenInModalBoxSaveSearchAjaxCreationModal.ScrollBar = true;
                trgOpenInModalBoxSaveSearchAjaxCreationModal.EscClose = true;
                trgOpenInModalBoxSaveSearchAjaxCreationModal.ModalClose = true;
                trgOpenInModalBoxSaveSearchAjaxCreationModal.ShowTitle = false;
                trgOpenInModalBoxSaveSearchAjaxCreationModal.IframeScrollBar = true;
                // The page loaded into the dialog is the Create action of the FolderEdit
                // controller in the Common area.
                trgOpenInModalBoxSaveSearchAjaxCreationModal.AreaName = "Common";
                trgOpenInModalBoxSaveSearchAjaxCreationModal.ControllerName = "FolderEdit";
                trgOpenInModalBoxSaveSearchAjaxCreationModal.ActionName = "Create";
                // The callback URL points back to this controller's SaveSearchAjax action under
                // the current model key. Model and its ModelKey must therefore be set before this
                // method runs.
                trgOpenInModalBoxSaveSearchAjaxCreationModal.CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "ReceiptManagement", "SaveSearchAjax", false);
                // The arguments mix three kinds of value. Strings from the model's state are
                // converted with ToString right now. Form element values come through lambdas that
                // return the field only when they are invoked, so those fields may still be unset
                // when this method runs. The displayAdvancedParams argument is a literal script
                // text.
                trgOpenInModalBoxSaveSearchAjaxCreationModal.CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument {
                                    // The model-based strings are fixed when the link is built: a
                                    // later change to the page number, indexes, perspective or
                                    // order param is not seen here unless the link is rebuilt.
                                    // SearchCriteria.Value must be non-null, because its
                                    // OrderParam is read at this point. The literal argument is a
                                    // jQuery check of whether the element with id
                                    // trAdvancedSearchParams is visible. It is flagged to avoid
                                    // commas and encoding.
                                    Name = "perspective", 
                                    Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}, 
                            new MVCViewArgument {
                                    Name = "initAction", 
                                    Value = new StringValueWrapper(this.Model.InitAction.ToString())}, 
                            new MVCViewArgument {
                                    Name = "allWords2Search", 
                                    Value = new MVCViewFormElementArgumentValue {
                                            Element = () => { return this._txtAllWords2SearchAdvanced; }}}, 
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
                                    Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                            AvoidCommas = true}, 
                                    AvoidEncode = true}, 
                            new MVCViewArgument {
                                    Name = "orderParam", 
                                    Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())}, 
                            new MVCViewArgument {
                                    Name = "searchExecuted", 
                                    Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())}, 
                            new MVCViewArgument {
                                    Name = "uniqueIdentifier", 
                                    Value = new MVCViewFormElementArgumentValue {
                                            Element = () => { return this._txtUniqueIdentifier; }}}, 
                            new MVCViewArgument {
                                    Name = "documentType", 
                                    Value = new MVCViewFormElementArgumentValue {
                                            Element = () => { return this._selDocumentType; }}}, 
                            new MVCViewArgument {
                                    Name = "documentReference", 
                                    Value = new MVCViewFormElementArgumentValue {
                                            Element = () => { return this._txtDocumentReference; }}}, 
                            new MVCViewArgument {
                                    Name = "documentDescription", 
                                    Value = new MVCViewFormElementArgumentValue {
                                            Element = () => { return this._txtDocumentDescription; }}}, 
                            new MVCViewArgument {
                                    Name = "eventType", 
                                    Value = new MVCViewFormElementArgumentValue {
                                            Element = () => { return this._selEventType; }}}, 
                            new MVCViewArgument {
                                    Name = "dateFrom", 
                                    Value = new MVCViewFormElementArgumentValue {
                                            Element = () => { return this._dtmbDateFrom; }}}, 
                            new MVCViewArgument {
                                    Name = "dateTo", 
                                    Value = new MVCViewFormElementArgumentValue {
                                            Element = () => { return this._dtmbDateTo; }}}, 
                            new MVCViewArgument {
                                    Name = "pPI", 
                                    Value = new MVCViewFormElementArgumentValue {
                                            Element = () => { return this._txtPPI; }}}, 
                            new MVCViewArgument {
                                    Name = "receiptSide", 
                                    Value = new MVCViewFormElementArgumentValue {
                                            Element = () => { return this._hdnReceiptSide; }}}});
                // The trigger is added only once its dialog settings, target page, callback URL
                // and arguments are all set.
                triggers.Add(trgOpenInModalBoxSaveSearchAjaxCreationModal);
                // The same FolderEdit.Create action that the dialog opens is passed, together with
                // the link, to GetServiceActionConfiguration.
                GetServiceActionConfiguration(new string[] {
                                "FolderEdit.Create"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        
        /// <summary>
        /// Builds the grid row once, with a single cell that comes from the cell initializer below.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null))
            {
                // A new row is created with an empty Cells collection. The collection must exist
                // before the Add below runs.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow";
                // The parent is the form table field as it is now, so the form table should be
                // built before this row.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                // Called before the Add so that the cell field is filled in. If the cell already
                // exists, the call changes nothing, and that existing cell is added to this row.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the grid row's one cell with the SingleTD class. It fills the cell with the
        /// result list grid first and then the custom query result grid.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.CssClass = "SingleTD";
                // The parent is the row field, which the row initializer assigns before it calls
                // this method.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
                // The child collection is created fresh, so the two grids added below are its only
                // entries from this method.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // As with the row, each child is initialized before it is added. A child that
                // already exists is reused as it is.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // Added after the result list, so the custom query grid is the second child of the
                // cell.
                this.InitializeCustomQueryResultGridElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._grdCustomQueryResultGrid);
            }
        }
    }
}
