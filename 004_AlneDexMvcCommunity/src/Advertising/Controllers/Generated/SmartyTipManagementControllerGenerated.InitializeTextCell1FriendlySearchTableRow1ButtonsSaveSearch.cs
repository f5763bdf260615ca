/*
 * Builds parts of the tip management page's view element tree on first use: a "Save your search"
 * link in the friendly search table's buttons cell, and the form's grid row with one cell that
 * holds two grids. Each initializer creates its element only while its backing field is null, so
 * repeated calls change nothing. Each element takes its parent from a field, so the parent must be
 * assigned first or the parent is stored as null. A row or cell initializer calls its children's
 * initializers and then adds their fields to its own collection, so nesting is built from the
 * outside in.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class SmartyTipManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementModel>
    {
        /// <summary>
        /// Creates the save-search link with its text and a click trigger that opens a modal page,
        /// passes it fourteen named arguments, and then registers the service action that page
        /// uses.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // The null guard stops a second call from building a new link or adding a second
            // trigger to OnClick.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null))
            {
                // One wrapper instance serves as help text, title and text, so all three show the
                // same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper ttl = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Save your search");
                // The constructor name is the area and controller prefix followed by the same
                // underscore path used as Id, and that path mirrors the nesting of tables, rows
                // and cells.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Advertising.SmartyTipManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_" +
                        "trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSear" +
                        "ch") {
                        Controller = this, 
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearc" +
                            "hTable_trRow1_tdButtons_lnkSaveSearch", 
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons, 
                        HelpText = ttl, 
                        Title = ttl, 
                        Text = ttl, 
                        OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false)};
                // Runs only when Text is a format wrapper; it then writes the wrapper's values to
                // a data-sentencevalues attribute as JSON.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> current = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceValues = (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in sentenceValues.Values)
                    {
                        // Each value becomes a pair of an empty string and its text, and a value
                        // without HasValue becomes an empty string, so the list keeps one entry
                        // per value; values "a" and an unset one give ("", "a") and ("", "").
                        current.Add(new System.Tuple<string, string>(string.Empty, (value.HasValue ? value.Value : string.Empty)));
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(current);
                }
                // The OnClick collection is fetched here, but the trigger is only added to it
                // after all of its settings and callback arguments are in place.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection itm = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick;
                // Opens the Create action of FolderEdit in the Common area inside the dialog with
                // id CreateModal, 500 wide and 175 high, with scroll bars, closing by Esc or by
                // the modal, and with no title.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger i = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger();
                i.ModalDialogId = "CreateModal";
                i.DialogHeight = 175;
                i.DialogWidth = 500;
                i.ScrollBar = true;
                i.EscClose = true;
                i.ModalClose = true;
                i.ShowTitle = false;
                i.IframeScrollBar = true;
                i.AreaName = "Common";
                i.ControllerName = "FolderEdit";
                i.ActionName = "Create";
                // The callback targets this controller's SaveSearchAjax action in AREA_NAME and is
                // built from Model.ModelKey.Value, so the model and its key must be set before
                // this method runs.
                i.CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "SmartyTipManagement", "SaveSearchAjax", false);
                // key refers to the same trigger object as i, so the arguments assigned through
                // key belong to the trigger that is added to OnClick.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger key = i;
                // Fourteen slots, indexes 0 to 13, each filled below before the array is wrapped
                // into the collection.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] env = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[14];
                // Model-backed arguments call ToString now, so they carry the model's values as
                // they are when the link is built, not when it is clicked.
                env[0] = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "perspective", 
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())};
                env[1] = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "initAction", 
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())};
                // Form element arguments hold a lambda that returns the field, so the field is
                // read each time the lambda runs, not when the argument is created.
                env[2] = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "allWords2Search", 
                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                        Element = () => _txtAllWords2SearchAdvanced}};
                env[3] = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "pageNumber", 
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString())};
                env[4] = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "startIndex", 
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString())};
                env[5] = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "endIndex", 
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString())};
                env[6] = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "currentPagingStyle", 
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString())};
                // The value is a jQuery expression passed as a literal with AvoidCommas and
                // AvoidEncode set; it yields whether the #trAdvancedSearchParams row is visible.
                env[7] = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "displayAdvancedParams", 
                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                        AvoidCommas = true}, 
                    AvoidEncode = true};
                // Reads OrderParam through SearchCriteria.Value, so the search criteria must be
                // present on the model here.
                env[8] = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "orderParam", 
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())};
                env[9] = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "searchExecuted", 
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString())};
                env[10] = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "title", 
                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                        Element = () => _txtTitle}};
                // Title, tip description, language code and state are taken from their form fields
                // through lambdas, like allWords2Search.
                env[11] = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "tipDescription", 
                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                        Element = () => _hdnTipDescription}};
                env[12] = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "languageCode", 
                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                        Element = () => _txtLanguageCode}};
                env[13] = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "state", 
                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                        Element = () => _selState}};
                key.CallBackArguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(env);
                itm.Add(i);
                // Registers "FolderEdit.Create" with the link, which is the same controller and
                // action that the trigger opens.
                this.GetServiceActionConfiguration(new string[] {
                            "FolderEdit.Create"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        
        /// <summary>
        /// Creates the form's grid row once, under the form table, and fills its cell collection
        /// with its single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                        Controller = this, 
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow", 
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm};
                // The collection is set and the row field is assigned before the cell initializer
                // runs, because the cell reads this field as its parent and is then added here.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
        
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null))
            {
                // The parent is the row field, so calling this before the row exists stores a null
                // parent; the CssClass SingleTD marks the cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this, 
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1", 
                        CssClass = "SingleTD", 
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow};
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The result list grid is initialized and added first, then the custom query grid,
                // so the cell's children keep that order.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                this.InitializeCustomQueryResultGridElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._grdCustomQueryResultGrid);
            }
        }
    }
}
