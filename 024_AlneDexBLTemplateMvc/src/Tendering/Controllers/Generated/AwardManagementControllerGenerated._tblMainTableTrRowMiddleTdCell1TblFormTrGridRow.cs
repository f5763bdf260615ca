/*
 * Builds three pieces of the award management page's form tree, each only once per controller
 * instance because every initializer returns early when its field is already set: a reset-search
 * link, a save-search link and a grid row with one cell. The reset link calls ResetSearchAjax on
 * this controller over Ajax. The save link opens a modal folder-creation dialog whose callback
 * goes to SaveSearchAjax and carries the current search state. Parent elements, sibling form
 * fields and model values are read from fields this partial class shares, so the order in which
 * initializers run decides what each element links to.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;



    using Fenlalio.CommonLibrary.Collections;

    using Fenlalio.CommonLibrary.Common;

    using Fenlalio.CommonLibrary.Common.Enumerations;

    using Fenlalio.CommonLibrary.Common.Objects;



    using Fenlalio.CommonLibrary.Common.Translation;

    using Fenlalio.CommonLibrary.Helpers;

    using Fenlalio.CommonLibrary.MetaModels;

    using Fenlalio.CommonLibrary.MvcLib.Controllers;

    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    using Fenlalio.CommonLibrary.MvcLib.Helpers;

    using Fenlalio.CommonLibrary.MvcLib.Html;

    using Fenlalio.CommonLibrary.MvcLib.Localization;


    using Fenlalio.CommonLibrary.MvcLib.Objects;


    using Fenlalio.CommonLibrary.MvcLib.Results;

    using Fenlalio.CommonLibrary.MvcLib.Security;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Visitors;

    using Fenlalio.CommonLibrary.Services.Contracts.Data;



    using Fenlalio.Translator.Services.Contracts.Data;






    /// <summary>
    /// Controller for AwardManagement view.
    /// </summary>
    public abstract partial class AwardManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementModel>
    {

        /// <summary>
        /// Grid row.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;

        /// <summary>
        /// Grid cell.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;

        /// <summary>
        /// Init function for the MainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            // The null guard makes repeated calls harmless, so the link and its click trigger are
            // created and registered only once.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                // One wrapper supplies the help text, the title and the visible text, so a change
                // to this string changes all three.
                StringValueWrapper hlp = new StringValueWrapper("Reset search");
                // ParentElement takes whatever the buttons-cell field holds at this moment; if
                // that cell has not been built yet, the link gets a null parent. OpenInNewWindow
                // is a delegate that always yields false.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("BusinessLine.Tendering.AwardManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons, HelpText = hlp, Title = hlp, Text = hlp, OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                return false;
            }) };
                // The sentence-value attribute is only written when the text wrapper is a
                // StringFormatValueWrapper; with any other wrapper type this block is skipped.
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                {
                    List<object> lstSentenceVals = new List<object>();
                    StringFormatValueWrapper wrp = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                    // One entry is added per format value, in order, so the serialized list stays
                    // the same length as wrp.Values.
                    foreach (var v in wrp.Values)
                    {
                        // A value without HasValue becomes an empty string instead of being
                        // dropped. This keeps later values at the same positions.
                        lstSentenceVals.Add(new { 
                            AlternativeText = string.Empty,
                            FormatValue = v.HasValue ? v.Value : string.Empty
                        });
                    }
                    // The list is serialized through JsonHelper for use inside an HTML attribute.
                    // For two values where only the first is set, the attribute holds two objects,
                    // and the second has an empty FormatValue.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstSentenceVals);
                }
                // Perspective and init action are turned into strings now, when the element is
                // built. The GET request therefore sends the model values from build time, not
                // values from the moment of the click. BlockForm is set on the trigger while the
                // Ajax call runs.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "AwardManagement", ActionName = "ResetSearchAjax", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get, Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())}})});
                // The link and the action key "AwardManagement.ResetSearchAjax" are passed
                // together to GetServiceActionConfiguration after the trigger is attached.
                this.GetServiceActionConfiguration(new string[] { "AwardManagement.ResetSearchAjax" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }
        }

        /// <summary>
        /// Init function for the MainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // Same run-once guard as the reset link; a second call leaves the existing link and
            // its trigger list untouched.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // Help text, title and text share this one wrapper.
                StringValueWrapper hlp = new StringValueWrapper("Save your search");
                // As with the reset link, the parent is read from the buttons-cell field when this
                // line runs.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("BusinessLine.Tendering.AwardManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons, HelpText = hlp, Title = hlp, Text = hlp, OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                return false;
            }) };
                // The attribute is built only for a StringFormatValueWrapper text, with missing
                // values turned into empty strings.
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    List<object> lstSentenceVals = new List<object>();
                    StringFormatValueWrapper wrp = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    foreach (var v in wrp.Values)
                    {
                        lstSentenceVals.Add(new { 
                            AlternativeText = string.Empty,
                            FormatValue = v.HasValue ? v.Value : string.Empty
                        });
                    }
                    // Serialized the same way as on the reset link, so client code sees the same
                    // attribute shape on both buttons.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstSentenceVals);
                }
                // The dialog opens the Common area's FolderEdit/Create action at 500 by 175. The
                // callback URL is built from the model key, this controller's area and controller
                // name, and "SaveSearchAjax". Its arguments mix three kinds of value. Snapshots
                // are taken now with ToString. Form-field values come from lambdas that return
                // element fields only when they are called, so those fields do not need to exist
                // yet. displayAdvancedParams is a literal jQuery expression that runs in the
                // browser, with encoding turned off. Reading SearchCriteria.Value.OrderParam here
                // requires SearchCriteria to have a value when this runs.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger() { ModalDialogId = "CreateModal", DialogHeight = 175, DialogWidth = 500, ScrollBar = true, IEScrollBar = true, EscClose = true, ModalClose = true, ShowTitle = false, IframeScrollBar = true, AreaName = "Common", ControllerName = "FolderEdit", ActionName = "Create", CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AreaName, ControllerName, "SaveSearchAjax"), CallBackArguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "allWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => { return _txtAllWords2SearchAdvanced; } }},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString())},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString())},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString())},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "displayAdvancedParams", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "uniqueIdentifier", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => { return _txtUniqueIdentifier; } }},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "buyerDossierUniqueIdentifier", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => { return _txtBuyerDossierUniqueIdentifier; } }},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "requestUniqueIdentifier", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => { return _txtRequestUniqueIdentifier; } }},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "createDateFrom", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => { return _dtmbCreateDateFrom; } }},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "createDateTo", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => { return _dtmbCreateDateTo; } }}})});
                // The key passed here names the dialog's FolderEdit.Create action, not the
                // SaveSearchAjax callback.
                this.GetServiceActionConfiguration(new string[] { "FolderEdit.Create" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        /// <summary>
        /// Init function for the MainTable_trRowMiddle_tdCell1_tblForm_trGridRow element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // Guarding on the row field also stops the cell from being added a second time if this
            // method is called again.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                // The row hangs under the form table field as it stands now, so that table should
                // be built before this runs.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
            // The collection must exist before the Add call below; without it, Add would run on a
            // null Cells.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
            // The cell initializer runs before Add, because Add reads the cell field. In the other
            // order, the row would receive whatever that field held before.
            this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
            // The row ends up with exactly one cell, added the one time this guarded block runs.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
    }
}
