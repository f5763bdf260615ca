/*
 * Builds, on demand, the server-side view elements for the advertising zone bulk-action page: a
 * reset-search link, a save-search link and the grid row of the main form table. Each initializer
 * fills its field only while that field is null, ties the new element to this controller and to a
 * parent element field, and attaches click triggers. Reset-search asks this controller's
 * ResetSearchAjax action by AJAX. Save-search opens the Common/FolderEdit Create page in a modal
 * dialog, whose callback posts the current search state back to SaveSearchAjax. Parent elements
 * must be built before their children, because each child copies the parent field's value when it
 * is created.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    public abstract partial class AdZoneManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionModel> {

        /// <summary>
        /// Creates the reset-search link and gives it one click trigger, a blocking AJAX GET to
        /// ResetSearchAjax that carries the current perspective and init action.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement() {
            // The null guard makes the method idempotent, so a second call neither rebuilds the
            // link nor adds a second click trigger to OnClick.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _helpVar0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reset search");
                // The constructor gets the area-qualified element key, and Id gets the same path
                // without the area prefix. ParentElement copies the buttons-cell field as it
                // stands now, so that cell must be initialized first or the link gets a null
                // parent. One wrapper instance serves as help text, title and visible text.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Advertising.AdZoneManagementBulkAction.tblMainTable_trRowMiddle_tdCell1" +
                        "_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_l" +
                        "nkResetSearch") {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySear" +
                        "chTable_trRow1_tdButtons_lnkResetSearch",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = _helpVar0,
                    Title = _helpVar0,
                    Text = _helpVar0,
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false)};

                // This branch runs only when the link text is a StringFormatValueWrapper. In that
                // case each of its values becomes one Key/Value entry, and the list is serialized
                // into the data-sentencevalues HTML attribute.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> _helpVar1 = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _helpVar2 = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _helpVar3 in _helpVar2.Values) {
                        // A value without HasValue becomes an empty string, and Key is always
                        // empty. For example, values "a" and an unset value give
                        // [{Key:"",Value:"a"},{Key:"",Value:""}].
                        _helpVar1.Add(new { Key = string.Empty, Value = (_helpVar3.HasValue ? _helpVar3.Value : string.Empty) });
                    }

                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(_helpVar1);
                }

                // Triggers are added to the link's existing OnClick collection, so anything
                // already in it stays in place.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection _helpVar4 = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick;
                {
                    // The call goes to this controller's ResetSearchAjax in the current area, as
                    // an AJAX GET with BlockForm set.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger _helpVar6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                    _helpVar6.AreaName = AREA_NAME;
                    _helpVar6.ControllerName = "AdZoneManagementBulkAction";
                    _helpVar6.ActionName = "ResetSearchAjax";
                    _helpVar6.UseAjax = true;
                    _helpVar6.BlockForm = true;
                    _helpVar6.Method = System.Web.Mvc.HttpVerbs.Get;
                    // Both argument values are turned into strings now, while the element is being
                    // built. If the perspective or init action changes on the model later, the
                    // values already captured here do not change with it.
                    _helpVar6.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())}});
                    _helpVar4.Add(_helpVar6);
                    // This call is made with the service action key for the triggered action,
                    // together with the link. It happens after the trigger has been added.
                    this.GetServiceActionConfiguration(new string[] {
                                "AdZoneManagementBulkAction.ResetSearchAjax"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                }
            }
        }

        /// <summary>
        /// Creates the save-search link, whose click opens a folder-creation page in a modal
        /// dialog. The callback URL and its arguments send the current search state to
        /// SaveSearchAjax.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _helpVar0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Save your search");
                // The construction follows the same pattern as the reset link: a qualified key, an
                // unprefixed Id, and the buttons-cell field copied as parent at this point.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Advertising.AdZoneManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_" +
                        "tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_ln" +
                        "kSaveSearch") {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearch" +
                        "Table_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = _helpVar0,
                    Title = _helpVar0,
                    Text = _helpVar0,
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false)};

                // This serializes any format-wrapper values into data-sentencevalues in the same
                // way as the reset link.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> _helpVar1 = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _helpVar2 = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _helpVar3 in _helpVar2.Values) {
                        _helpVar1.Add(new { Key = string.Empty, Value = (_helpVar3.HasValue ? _helpVar3.Value : string.Empty) });
                    }

                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(_helpVar1);
                }

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection _helpVar4 = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick;
                {
                    // The modal with id CreateModal is 500 wide and 175 high. It closes on Esc or
                    // modal close, hides its title, allows scrolling and loads
                    // Common/FolderEdit/Create.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger _helpVar5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger();
                    _helpVar5.ModalDialogId = "CreateModal";
                    _helpVar5.DialogHeight = 175;
                    _helpVar5.DialogWidth = 500;
                    _helpVar5.ScrollBar = true;
                    _helpVar5.EscClose = true;
                    _helpVar5.ModalClose = true;
                    _helpVar5.ShowTitle = false;
                    _helpVar5.IframeScrollBar = true;
                    _helpVar5.AreaName = "Common";
                    _helpVar5.ControllerName = "FolderEdit";
                    _helpVar5.ActionName = "Create";
                    // The callback URL is built from the model key with the current area, and it
                    // targets SaveSearchAjax on this controller. Reading ModelKey.Value requires
                    // the model key to be present when this method runs.
                    _helpVar5.CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "AdZoneManagementBulkAction", "SaveSearchAjax", false);
                    // There are three kinds of argument here. Paging, order, perspective and
                    // search-executed values are converted to strings now, so they reflect the
                    // model at build time. The form-element values use lambdas, so each text box
                    // field is read only when the lambda is invoked, which lets those boxes be
                    // initialized after this link. displayAdvancedParams is a literal browser-side
                    // jQuery expression that tests whether #trAdvancedSearchParams is visible,
                    // with AvoidCommas and AvoidEncode set.
                    _helpVar5.CallBackArguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "allWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                                Element = () => this._txtAllWords2SearchAdvanced}},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "pageNumber", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString())},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "startIndex", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString())},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "endIndex", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString())},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "currentPagingStyle", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString())},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "displayAdvancedParams", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(\':visible\')") {
                                                AvoidCommas = true}, AvoidEncode = true},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "orderParam", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "searchExecuted", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString())},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "name", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                                Element = () => this._txtName}},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "minimumWidth", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                                Element = () => this._txtMinimumWidth}},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "maximumWidth", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                                Element = () => this._txtMaximumWidth}},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "minimumHeight", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                                Element = () => this._txtMinimumHeight}},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "maximumHeight", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                                Element = () => this._txtMaximumHeight}},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "allowedTypes", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                                Element = () => this._txtAllowedTypes}}});
                    _helpVar4.Add(_helpVar5);
                    // For this link the service action key names the FolderEdit.Create page that
                    // the dialog opens, not SaveSearchAjax.
                    this.GetServiceActionConfiguration(new string[] {
                                "FolderEdit.Create"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
                }
            }
        }

        /// <summary>
        /// Creates the grid row inside the form table, once, and fills its cell collection with the
        /// row's single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)) {
                // The form-table field is copied as parent now, so the form table must already
                // exist when this runs.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm};
                // The cell collection is created before the cell initializer runs. The row field
                // is already assigned at that point, so the initializer sees a non-null row.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // The cell field is added only after its initializer has run, so Add receives
                // whatever value that initializer left in the field.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
    }
}
