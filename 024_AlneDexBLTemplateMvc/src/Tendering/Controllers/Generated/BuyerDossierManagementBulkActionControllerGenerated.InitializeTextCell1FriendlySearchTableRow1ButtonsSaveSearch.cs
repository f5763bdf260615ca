// ================================================================================
// DO NOT CHANGE THIS CODE, IT IS AUTORRANGENERATED AND IT WILL BE CHANGED AFTER THE
// BUINESS LINES STABILIZATION AND SHARE ON THE MARKETPLACE V2
// ================================================================================
#pragma warning disable 108
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Validations;
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Dialogs;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.BI.MvcLib;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Common.Logging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models.Search;
    using Fenlalio.CommonLibrary.MvcLib.Operations;
    using Fenlalio.CommonLibrary.Entity;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.ValidationAttributes;
    using Fenlalio.CommonLibrary.MvcLib.Metamodels;
    using AlneDex.CommonBusiness.Mvc.Models;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Serialization;
    
    
    /// <summary>
    /// Virtual class for recovery Controller for your customizations. It was generated @10/31/2019 3:48:20 PM variable V4.
    /// 
    /// NOTE: DO NOT CHANGE THIS CLASS.
    /// This class can be changed in further code pattern updates.
    /// UpdateDate: @10/31/2019 3:48:20 PM variable V4.
    /// EtpVersionNumber: '314'.
    /// </summary>
    public abstract partial class BuyerDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierManagementBulkActionModel> {
        
        /// <summary>
        /// Lazily builds the "Save your search" link and wires its click to open a modal dialog
        /// that posts the current search state back to this controller. The null check on the
        /// backing field makes repeated calls do nothing once the link exists. The field for the
        /// enclosing buttons cell is read as the parent, so that cell should be initialized first,
        /// or ParentElement ends up null. Model must already be populated, because the dialog's
        /// callback URL and several callback arguments are read from it while this method runs.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement() {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)) {
                // One wrapper instance is shared by HelpText, Title and Text below, so all three
                // show the same caption.
                StringValueWrapper title = new StringValueWrapper("Save your search");
                // Alias of this instance, used only for the field assignment that publishes the
                // finished link.
                global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.BuyerDossierManagementBulkActionControllerGenerated controller = this;
                // The constructor argument is the dotted element key, while Id below is the flat
                // element id used in the rendered page; the two differ only in their prefix.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink link = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.BuyerDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch");
                link.Controller = this;
                link.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch";
                link.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
                link.HelpText = ((IValueWrapper<string>)(title));
                link.Title = ((IValueWrapper<string>)(title));
                link.Text = ((IValueWrapper<string>)(title));
                // The delegate yields false on every evaluation, so the link never opens a new
                // window.
                link.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
                // The link is stored before the trigger and arguments are attached, so the
                // remaining steps reach it through the field and any later call to this method
                // sees a non-null field and returns at once.
                controller._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = link;
                // Runs only when the link text is a format wrapper; otherwise no
                // data-sentencevalues attribute is added.
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)) {
                    // One entry is added per format value, in the wrapper's own order.
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> stringFormatItem in stringFormatValueWrapper.Values) {
                        // A format value that has no value is written as an empty string rather
                        // than null, so every entry carries a string Value.
                        sentenceValues.Add(new {
                                    Key = "",
                                    Value = (stringFormatItem.HasValue ? stringFormatItem.Value : string.Empty)
                                });
                    }
                    // The list is serialized through the HTML-attribute helper so the JSON can be
                    // placed inside the attribute.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The trigger is added to the link's existing OnClick collection rather than
                // replacing it, so any triggers already in it are kept.
                MVCViewElementTriggerCollection onClickCollection = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick;
                // The dialog is fixed at 175 high by 500 wide. Escape or a click on the overlay
                // closes it. Its title bar is hidden, and both the dialog and its iframe may
                // scroll.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger mvcViewElementOpenModalDialogBoxTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger();
                mvcViewElementOpenModalDialogBoxTrigger.ModalDialogId = "CreateModal";
                mvcViewElementOpenModalDialogBoxTrigger.DialogHeight = 175;
                mvcViewElementOpenModalDialogBoxTrigger.DialogWidth = 500;
                mvcViewElementOpenModalDialogBoxTrigger.ScrollBar = true;
                mvcViewElementOpenModalDialogBoxTrigger.EscClose = true;
                mvcViewElementOpenModalDialogBoxTrigger.ModalClose = true;
                mvcViewElementOpenModalDialogBoxTrigger.ShowTitle = false;
                mvcViewElementOpenModalDialogBoxTrigger.IframeScrollBar = true;
                // Area, controller and action together select the page loaded into the dialog:
                // Create on FolderEdit in the Common area.
                mvcViewElementOpenModalDialogBoxTrigger.AreaName = "Common";
                mvcViewElementOpenModalDialogBoxTrigger.ControllerName = "FolderEdit";
                mvcViewElementOpenModalDialogBoxTrigger.ActionName = "Create";
                // The callback targets this controller's SaveSearchAjax action, built from the
                // model key and this controller's area, so the dialog's result returns to the same
                // page instance.
                mvcViewElementOpenModalDialogBoxTrigger.CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "BuyerDossierManagementBulkAction", "SaveSearchAjax");
                // Second name for the same trigger object, so the arguments set through it belong
                // to the trigger already configured above and added to OnClick below.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger callBackModalDialogClose = mvcViewElementOpenModalDialogBoxTrigger;
                // Two kinds of argument are mixed here. The Model-based ones (perspective,
                // initAction, paging, ordering, searchExecuted) are converted to strings now, so
                // they hold the state as it was when the link was built. The form element ones
                // hold lambdas, so the fields they name are read only when the argument is
                // evaluated and need not be set yet. displayAdvancedParams is a literal jQuery
                // expression, written out with encoding turned off, that checks whether the
                // advanced search row is visible.
                callBackModalDialogClose.CallBackArguments = new MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    // Casting to the enum before ToString sends the member name
                                    // rather than the number. orderParam below casts
                                    // SearchCriteria.Value to the query parameters model to read
                                    // its OrderParam.
                                    Name = "perspective",
                                    Value = new StringValueWrapper(((global::AlneDex.CommonBusiness.Mvc.Models.GenericPerspective)(Model.CurrentPerspective)).ToString())},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "initAction",
                                    Value = new StringValueWrapper(((global::AlneDex.CommonBusiness.Mvc.InitialActions)(Model.InitAction)).ToString())},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "allWords2Search",
                                    Value = new MVCViewFormElementArgumentValue() {
                                            Element = () => _txtAllWords2SearchAdvanced}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "pageNumber",
                                    Value = new StringValueWrapper(((int)(Model.PageNumber)).ToString())},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "startIndex",
                                    Value = new StringValueWrapper(((int)(Model.StartIndex)).ToString())},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "endIndex",
                                    Value = new StringValueWrapper(((int)(Model.EndIndex)).ToString())},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "currentPagingStyle",
                                    Value = new StringValueWrapper(((global::AlneDex.CommonBusiness.Mvc.Models.CurrentPagingStyle)(Model.CurrentPagingStyle)).ToString())},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "displayAdvancedParams",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(\':visible\')") {
                                            AvoidCommas = true},
                                    AvoidEncode = true},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "orderParam",
                                    Value = new StringValueWrapper(((string)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).OrderParam)).ToString())},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "searchExecuted",
                                    Value = new StringValueWrapper(((bool)(Model.SearchExecuted)).ToString())},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "reference",
                                    Value = new MVCViewFormElementArgumentValue() {
                                            Element = () => _txtReference}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "uniqueIdentifier",
                                    Value = new MVCViewFormElementArgumentValue() {
                                            Element = () => _txtUniqueIdentifier}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "name",
                                    Value = new MVCViewFormElementArgumentValue() {
                                            Element = () => _txtName}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "description",
                                    Value = new MVCViewFormElementArgumentValue() {
                                            Element = () => _txtDescription}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "businessOperationId",
                                    Value = new MVCViewFormElementArgumentValue() {
                                            Element = () => _hdnBusinessOperationIdHidden}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "businessOperationIdText",
                                    Value = new MVCViewFormElementArgumentValue() {
                                            Element = () => _txtBusinessOperationIdText}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "procedureProfileType",
                                    Value = new MVCViewFormElementArgumentValue() {
                                            Element = () => _selProcedureProfileType}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "totalReplies",
                                    Value = new MVCViewFormElementArgumentValue() {
                                            Element = () => _txtTotalReplies}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "createDateFrom",
                                    Value = new MVCViewFormElementArgumentValue() {
                                            Element = () => _dtmbCreateDateFrom}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "createDateTo",
                                    Value = new MVCViewFormElementArgumentValue() {
                                            Element = () => _dtmbCreateDateTo}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "baseState",
                                    Value = new MVCViewFormElementArgumentValue() {
                                            Element = () => _selBaseState}}});
                // Added only after the callback arguments are complete, so the trigger is fully
                // configured when it joins the click collection.
                onClickCollection.Add(mvcViewElementOpenModalDialogBoxTrigger);
                // Passes the link to the base class under the key "FolderEdit.Create", the same
                // controller and action the dialog opens, so the configuration the base class
                // finds for that key is applied to this link.
                base.GetServiceActionConfiguration(new string[] {
                            "FolderEdit.Create"}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        
        /// <summary>
        /// Lazily builds the grid row of the form table and fills it with its single cell. As with
        /// the other initializers, a non-null field means the row already exists and the call does
        /// nothing.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement() {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)) {
                global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.BuyerDossierManagementBulkActionControllerGenerated controller = this;
                // The row is constructed with a null argument, unlike the link above, which
                // receives its element key.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tableRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                tableRow.Controller = this;
                tableRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow";
                // The form table's field is read as the parent, so that table should be
                // initialized before this row.
                tableRow.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                // The row is stored before its cells are built, so its field is already set when
                // the cell initializer runs.
                controller._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = tableRow;
                // The collection must exist before the Add below; a fresh collection is created
                // each time the row itself is created.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Must run before the Add, because the Add reads the cell's field. If the cell
                // already exists, this call leaves it as is and that existing cell is added.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
    }
}
#pragma warning restore 108
