/*
 * Lazily builds part of the view element tree for the procedure profile catalog bulk-action page:
 * a "Save your search" link whose click opens a folder-creation page in a modal dialog, and a grid
 * row holding one cell with a paging-style link and a result list. Each Initialize method builds
 * its element only while its backing field is null, then sets Controller to this, an Id and
 * ParentElement, so calling it again keeps the existing instance. The row initializer calls the
 * cell initializer, which calls its children's initializers and then adds their fields, so the
 * tree is assembled top-down. ParentElement takes whatever the parent field holds at that moment,
 * so parents should be initialized first or the link is left with a null parent.
 */
using System.Resources;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Logger;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Services.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementBulkActionModel>
    {
        #region Initialize Elements
        /// <summary>
        /// Builds the save-search link once and wires its click to a modal trigger whose callback
        /// carries the current search state (paging, ordering, perspective and the search form
        /// fields), so the search can be saved from the dialog.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // The null check makes the method idempotent: later calls return without rebuilding
            // the link or adding a second click trigger.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // always show the same string.
                StringValueWrapper linkTextFixedValue = new StringValueWrapper("Save your search");
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch");
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Controller = this;
                // The Id is the tail of the qualified name passed to the constructor, after the
                // page prefix.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch";
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.HelpText = linkTextFixedValue;
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Title = linkTextFixedValue;
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text = linkTextFixedValue;
                // The delegate is evaluated when its value is read and always yields false, so the
                // link never asks for a new window.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
                {
                    return false;
                });

                // Only when Text is a format wrapper are its format values serialized into the
                // data-sentencevalues attribute. Each value becomes an object with an empty
                // ComboText, and a value with HasValue false becomes an empty string; for example,
                // values "a" and a missing one give
                // [{ComboText:"",Value:"a"},{ComboText:"",Value:""}].
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text) is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper wrapper = (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text) as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> itValue in wrapper.Values)
                    {
                        sentenceValues.Add(new { ComboText = string.Empty, Value = (itValue.HasValue ? itValue.Value : string.Empty) });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The link's OnClick collection is captured here, and the modal trigger is added
                // to it only after all of its properties and callback arguments are set.
                MVCViewElementTriggerCollection onClickSaveSearchButton = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick;
                // The trigger opens the Create action of FolderEdit in the Common area inside the
                // dialog with id CreateModal, 500 wide by 175 high, with no title, scroll bars
                // enabled and closing by Esc allowed.
                MVCViewElementOpenPageInModalDialogBoxTrigger openModalTriggerSaveSearch_9d02c719864146a7993f5ff35c1caaf5 = new MVCViewElementOpenPageInModalDialogBoxTrigger();
                openModalTriggerSaveSearch_9d02c719864146a7993f5ff35c1caaf5.ModalDialogId = "CreateModal";
                openModalTriggerSaveSearch_9d02c719864146a7993f5ff35c1caaf5.DialogHeight = 175;
                openModalTriggerSaveSearch_9d02c719864146a7993f5ff35c1caaf5.DialogWidth = 500;
                openModalTriggerSaveSearch_9d02c719864146a7993f5ff35c1caaf5.ScrollBar = true;
                openModalTriggerSaveSearch_9d02c719864146a7993f5ff35c1caaf5.EscClose = true;
                openModalTriggerSaveSearch_9d02c719864146a7993f5ff35c1caaf5.ModalClose = true;
                openModalTriggerSaveSearch_9d02c719864146a7993f5ff35c1caaf5.ShowTitle = false;
                openModalTriggerSaveSearch_9d02c719864146a7993f5ff35c1caaf5.IframeScrollBar = true;
                openModalTriggerSaveSearch_9d02c719864146a7993f5ff35c1caaf5.AreaName = "Common";
                openModalTriggerSaveSearch_9d02c719864146a7993f5ff35c1caaf5.ControllerName = "FolderEdit";
                openModalTriggerSaveSearch_9d02c719864146a7993f5ff35c1caaf5.ActionName = "Create";
                // Model and its ModelKey are dereferenced here with no null check, so a model must
                // already be bound before this link is initialized, even though the argument lines
                // below test Model for null.
                IValueWrapper<string> modelKeyValue = Model.ModelKey;
                // The callback URL targets the SaveSearchAjax action of this same controller in
                // AREA_NAME, built from the model key.
                openModalTriggerSaveSearch_9d02c719864146a7993f5ff35c1caaf5.CallBackUrl = MVCHelper.CreateUrl(modelKeyValue.Value, AREA_NAME, this.ControllerName, "SaveSearchAjax", false);
                MVCViewElementOpenPageInModalDialogBoxTrigger onClickSaveSearchButtonOpenPageInModalDialogBox = openModalTriggerSaveSearch_9d02c719864146a7993f5ff35c1caaf5;
                // Model-based arguments are turned into strings once, when the link is built; a
                // null model or null property gives an empty string, so these values are fixed at
                // initialization, not at click time.
                MVCViewArgument callBackArgument = new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model != null && Model.CurrentPerspective != null ? Model.CurrentPerspective.ToString() : "".ToString()) };
                MVCViewArgument callBackArgument1 = new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model != null && Model.InitAction != null ? Model.InitAction.ToString() : "".ToString()) };
                MVCViewArgument callBackArgument2 = new MVCViewArgument();
                callBackArgument2.Name = "allWords2Search";
                // Form-element arguments hold a lambda rather than the element, so the field is
                // read when the value is needed; the search text box does not have to exist yet
                // when this link is built.
                MVCViewFormElementArgumentValue callBackArgument2Value = new MVCViewFormElementArgumentValue();
                callBackArgument2Value.Element = () => _txtAllWords2SearchAdvanced;
                callBackArgument2.Value = callBackArgument2Value;
                MVCViewArgument callBackArgument3 = new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model != null && Model.PageNumber != null ? Model.PageNumber.ToString() : "".ToString()) };
                MVCViewArgument callBackArgument4 = new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model != null && Model.StartIndex != null ? Model.StartIndex.ToString() : "".ToString()) };
                MVCViewArgument callBackArgument5 = new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model != null && Model.EndIndex != null ? Model.EndIndex.ToString() : "".ToString()) };
                MVCViewArgument callBackArgument6 = new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model != null && Model.CurrentPagingStyle != null ? Model.CurrentPagingStyle.ToString() : "".ToString()) };
                // This argument is a JavaScript expression evaluated in the browser, reporting
                // whether the advanced search parameters row is visible; commas are not added
                // around it and encoding is turned off so the expression is passed as code rather
                // than as a quoted string.
                MVCViewArgument callBackArgument7 = new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true }, AvoidEncode = true };
                // The order parameter sits behind four nested references, and every level is
                // checked, so any missing level gives an empty string.
                MVCViewArgument callBackArgument8 = new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(Model != null && Model.SearchCriteria != null && Model.SearchCriteria.Value != null && Model.SearchCriteria.Value.OrderParam != null ? Model.SearchCriteria.Value.OrderParam.ToString() : "".ToString()) };
                MVCViewArgument callBackArgument9 = new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model != null && Model.SearchExecuted != null ? Model.SearchExecuted.ToString() : "".ToString()) };
                MVCViewArgument callBackArgument10 = new MVCViewArgument();
                callBackArgument10.Name = "name";
                MVCViewFormElementArgumentValue callBackArgument10Value = new MVCViewFormElementArgumentValue();
                callBackArgument10Value.Element = () => _txtName;
                callBackArgument10.Value = callBackArgument10Value;
                // The state argument takes its value from the state select element, while the name
                // and version arguments around it use text boxes and the two create-date arguments
                // use date elements.
                MVCViewArgument callBackArgument11 = new MVCViewArgument();
                callBackArgument11.Name = "state";
                MVCViewFormElementArgumentValue callBackArgument11Value = new MVCViewFormElementArgumentValue();
                callBackArgument11Value.Element = () => _selState;
                callBackArgument11.Value = callBackArgument11Value;
                MVCViewArgument callBackArgument12 = new MVCViewArgument();
                callBackArgument12.Name = "catalogVersion";
                MVCViewFormElementArgumentValue callBackArgument12Value = new MVCViewFormElementArgumentValue();
                callBackArgument12Value.Element = () => _txtCatalogVersion;
                callBackArgument12.Value = callBackArgument12Value;
                MVCViewArgument callBackArgument13 = new MVCViewArgument();
                callBackArgument13.Name = "documentsCatalogVersion";
                MVCViewFormElementArgumentValue callBackArgument13Value = new MVCViewFormElementArgumentValue();
                callBackArgument13Value.Element = () => _txtDocumentsCatalogVersion;
                callBackArgument13.Value = callBackArgument13Value;
                MVCViewArgument callBackArgument14 = new MVCViewArgument();
                callBackArgument14.Name = "createDateFrom";
                MVCViewFormElementArgumentValue callBackArgument14Value = new MVCViewFormElementArgumentValue();
                callBackArgument14Value.Element = () => _dtmbCreateDateFrom;
                callBackArgument14.Value = callBackArgument14Value;
                MVCViewArgument callBackArgument15 = new MVCViewArgument();
                callBackArgument15.Name = "createDateTo";
                MVCViewFormElementArgumentValue callBackArgument15Value = new MVCViewFormElementArgumentValue();
                callBackArgument15Value.Element = () => _dtmbCreateDateTo;
                callBackArgument15.Value = callBackArgument15Value;
                // All sixteen arguments are passed to the callback in this order, mixing fixed
                // model snapshots, the literal visibility expression and live form-element values.
                onClickSaveSearchButtonOpenPageInModalDialogBox.CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        callBackArgument,
                        callBackArgument1,
                        callBackArgument2,
                        callBackArgument3,
                        callBackArgument4,
                        callBackArgument5,
                        callBackArgument6,
                        callBackArgument7,
                        callBackArgument8,
                        callBackArgument9,
                        callBackArgument10,
                        callBackArgument11,
                        callBackArgument12,
                        callBackArgument13,
                        callBackArgument14,
                        callBackArgument15
                 });
                ((CustomList<MVCViewElementTrigger>)onClickSaveSearchButton).Add(openModalTriggerSaveSearch_9d02c719864146a7993f5ff35c1caaf5);
                // Applies the service action configuration for FolderEdit.Create, the same
                // controller and action the trigger opens, to this link.
                GetServiceActionConfiguration(new string[] { "FolderEdit.Create" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        /// <summary>
        /// Builds the grid row under the form table once, giving it a cell collection that contains
        /// its single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                // The row is constructed with null and gets its identity and parent through the
                // properties set next.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow";
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm; 
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                // The cell must be initialized before it is added; reversing these two lines would
                // add a null field on the first call.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1); 
            }
        }

        /// <summary>
        /// Builds the single cell of the grid row, holding the paging-style link followed by the
        /// result grid.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1";
                // SingleTD is the CSS class given to this lone cell of the row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.CssClass = "SingleTD";
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow; 
                // A fresh child collection is created only here, inside the null guard, so
                // children are added exactly once per cell instance.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child is initialized right before it is added, so its field is set when
                // added to the collection.
                InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle); 
                // The result list is added after the paging-style link, and that order is the
                // order of the cell's ChildElements.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList); 
            }
        }

        #endregion


    }
}
