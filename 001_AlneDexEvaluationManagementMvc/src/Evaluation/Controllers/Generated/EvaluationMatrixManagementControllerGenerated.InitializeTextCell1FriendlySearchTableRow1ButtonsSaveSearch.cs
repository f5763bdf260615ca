/*
 * Builds part of a controller's view tree on demand: a save-search link in a buttons cell, plus a
 * grid row whose single cell holds two result grids. Each initializer checks its backing field for
 * null, then creates the element, sets Controller, Id and ParentElement, and stores it, so later
 * calls leave the first instance in place. A parent calls each child's initializer and then adds
 * that child's field to its own collection, so the child initializer must fill its field first.
 * The link's click opens a FolderEdit Create page in a modal dialog, with a callback to
 * SaveSearchAjax that carries the model's search and paging state.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    // Base class generated for controller 'AlneDex.EvaluationManagement.Evaluation.Use.Cases.EvaluationMatrixManagement' (in service 'AlneDex.EvaluationManagement') 
    /// <summary>
    ///  Base class for controller 'EvaluationMatrixManagementControllerGenerated' 
    /// </summary>
    public abstract partial class EvaluationMatrixManagementControllerGenerated : global::AlneDex.EvaluationManagement.Mvc.EvaluationManagementManagementControllerBase<global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixManagementModel>
    {
        
        /// <summary>
        /// Initializes the UI form element (complete element) corresponding to the UI model element:
        /// 'Tbl Main Table_tr Row Middle_td Cell1_tbl Form_tr Search Friendly Text_td Cell1_tbl Friendly Search Table_tr Row1_td Buttons' (HTML 'td' element) related to the controller 'EvaluationMatrixManagement'
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // Acts only while the link field is null, so a second call neither rebuilds the link
            // nor adds a second click trigger to it.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper saveSearchText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Save your search");
                // Instantiate element
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink saveSearchLink = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("EvaluationManagement.Evaluation.EvaluationMatrixManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch");
                // Set attributes for all element
                saveSearchLink.Controller = this;
                // The Id is the last segment of the key passed to the constructor; changing one
                // without the other makes them differ.
                saveSearchLink.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch";
                // The buttons cell field is read at this moment, so that cell must already be
                // initialized or the link gets a null parent.
                saveSearchLink.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
                saveSearchLink.HelpText = saveSearchText;
                saveSearchLink.Title = saveSearchText;
                saveSearchLink.Text = saveSearchText;
                // The delegate always returns false, so the link never asks to open in a new
                // window.
                saveSearchLink.OpenInNewWindow = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);
                // The link is stored in the field before the steps below, because they reach it
                // through the field.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = saveSearchLink;
                // Expose the sentence values of a formatted text to the client
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // This branch runs only when Text holds a StringFormatValueWrapper, and builds
                    // one entry per formatted value.
                    global::System.Collections.Generic.List<object> sentenceValues = new global::System.Collections.Generic.List<object>();
                    global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formattedText = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Values are walked in order, so the list positions line up with the
                    // placeholders' order in Values.
                    foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in formattedText.Values)
                    {
                        // A value with no HasValue becomes an empty string, so the list length
                        // always equals the number of Values; for three values with the second
                        // unset the list holds the first value, an empty string, then the third.
                        sentenceValues.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    // The list is written as JSON into the data-sentencevalues attribute, where
                    // client script can read it.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<global::System.Collections.Generic.List<object>>(sentenceValues);
                }
                // Open the folder creation page in a modal dialog box
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger openDialogTrigger = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger();
                // The dialog is identified as CreateModal.
                openDialogTrigger.ModalDialogId = "CreateModal";
                // The dialog is 500 wide and 175 high, with scroll bars on both the dialog and its
                // iframe.
                openDialogTrigger.DialogHeight = 175;
                openDialogTrigger.DialogWidth = 500;
                openDialogTrigger.ScrollBar = true;
                // Escape and the modal close option are both on, and the dialog shows no title.
                openDialogTrigger.EscClose = true;
                openDialogTrigger.ModalClose = true;
                openDialogTrigger.ShowTitle = false;
                openDialogTrigger.IframeScrollBar = true;
                // Area, controller and action together pick the Create action of FolderEdit in the
                // Common area as the page shown in the dialog.
                openDialogTrigger.AreaName = "Common";
                openDialogTrigger.ControllerName = "FolderEdit";
                openDialogTrigger.ActionName = "Create";
                // Model.ModelKey.Value is read now, so the model must be set before this runs; the
                // callback targets SaveSearchAjax on this controller in AREA_NAME.
                openDialogTrigger.CallBackUrl = global::Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "EvaluationMatrixManagement", "SaveSearchAjax", false);
                // The array holds exactly 11 entries, indexes 0 to 10; adding an argument means
                // raising this size as well.
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] callBackArguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[11];
                // Values wrapped with ToString are captured now, so later changes to the model are
                // not reflected in this link's callback.
                callBackArguments[0] = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "perspective", Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString()) };
                callBackArguments[1] = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "initAction", Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString()) };
                // The lambda defers reading _txtAllWords2SearchAdvanced until the value is used,
                // so that text box may be initialized after this link.
                callBackArguments[2] = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "allWords2Search", Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => this._txtAllWords2SearchAdvanced } };
                callBackArguments[3] = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "pageNumber", Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString()) };
                callBackArguments[4] = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "startIndex", Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString()) };
                callBackArguments[5] = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "endIndex", Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString()) };
                callBackArguments[6] = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "currentPagingStyle", Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) };
                // This value is a jQuery expression sent as a literal, checking whether the
                // element with id trAdvancedSearchParams is visible, with AvoidCommas and
                // AvoidEncode set on it.
                callBackArguments[7] = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "displayAdvancedParams", Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true };
                // SearchCriteria must hold a value here, since Value is read directly for
                // OrderParam.
                callBackArguments[8] = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "orderParam", Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) };
                callBackArguments[9] = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "searchExecuted", Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString()) };
                // As with allWords2Search, the name text box is read through a lambda only when
                // the value is used.
                callBackArguments[10] = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "name", Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => this._txtName } };
                // The collection receives all 11 arguments in index order.
                openDialogTrigger.CallBackArguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(callBackArguments);
                // The trigger is attached to the click only once, because the null guard above
                // keeps this block from running again.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(openDialogTrigger);
                // The action key FolderEdit.Create matches the controller and action the dialog
                // opens, and is passed with the link to GetServiceActionConfiguration.
                this.GetServiceActionConfiguration(new string[] { "FolderEdit.Create" }, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        
        /// <summary>
        /// Initialize form element:
        /// 'Tbl Main Table_tr Row Middle_td Cell1_tbl Form_tr Grid Row' (HTML 'tr' element) related to the controller 'EvaluationMatrixManagement'
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // As with the link, the row is built only while its field is null, so repeated calls
            // keep the same row and cells.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                // Instantiate element
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                // Set attributes for all element
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Controller = this;
                // The row's Id uses the same underscore path as the other elements, ending in
                // trGridRow.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow";
                // The form table field is read now, so the form table should be initialized before
                // this row.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                // Initialize elements container for the control 'Tbl Main Table_tr Row Middle_td Cell1_tbl Form_tr Grid Row'
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Initialize element 'Tbl Main Table_tr Row Middle_td Cell1_tbl Form_tr Grid Row_td Cell1'
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // The cell field is added only after its initializer ran; if the cell already
                // existed, its guard skips the rebuild and the existing cell is added.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
        
        /// <summary>
        /// Initialize form element:
        /// 'Tbl Main Table_tr Row Middle_td Cell1_tbl Form_tr Grid Row_td Cell1' (HTML 'td' element) related to the controller 'EvaluationMatrixManagement'
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            // Guarded the same way, so the cell's two grids are added only on the first call.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                // Instantiate element
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                // Set attributes for all element
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.Controller = this;
                // The cell's Id extends the row's Id with tdCell1.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1";
                // The cell gets the SingleTD CSS class.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.CssClass = "SingleTD";
                // The row field is already set when the row initializer calls this, so the parent
                // link is not null on that path.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
                // Initialize elements container for the control 'Tbl Main Table_tr Row Middle_td Cell1_tbl Form_tr Grid Row_td Cell1'
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Initialize element 'Tbl Main Table_tr Row Middle_td Cell1_tbl Form_tr Grid Row_td Cell1_grd Result'
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                // The result list grid is added first, and the custom query result grid after it.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // Initialize element '_grd Custom Query Result'
                this.InitializeCustomQueryResultGridElement();
                // InitializeCustomQueryResultGridElement must fill _grdCustomQueryResultGrid,
                // otherwise this adds a null entry.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._grdCustomQueryResultGrid);
            }
        }
    }
}
