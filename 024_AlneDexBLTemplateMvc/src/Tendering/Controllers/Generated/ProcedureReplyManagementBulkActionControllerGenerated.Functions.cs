/*
 * Builds, on first use, the buttons cell of a friendly-search table row and its reset-search link,
 * as nodes of a view element tree kept in controller fields. The cell initializer creates the cell
 * and an empty child list, then calls the reset and save link initializers and adds each link
 * field they fill, reset first. The reset link gets its text, a click trigger that calls
 * ResetSearchAjax by AJAX GET with values read from Model, and service action configuration. Each
 * initializer returns at once if its field is already set, so repeated calls reuse the same
 * elements.
 */
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Class ProcedureReplyManagementBulkActionControllerGenerated.
    /// </summary>
    public abstract partial class ProcedureReplyManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementBulkActionModel>
    {
        #region "Functions"

        /// <summary>
        /// Initializes the main table row middle cell1 form search friendly text cell1 friendly search table row 1 buttons element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
            // The null check lets this run more than once: later calls leave the existing cell and
            // its children alone, so the links are not added twice.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
            {
                // ParentElement takes the row field's value at this moment, so the row should be
                // initialized first or the cell's parent stays null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons", CssClass = @"Buttons", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 };
                // The child list must exist before the Add calls below, which would otherwise
                // throw on null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Add reads the link field that this call fills, so the call must come first or
                // the field's old value, possibly null, is added.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add
                (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);

                // Same order for the save link; the Add order makes reset the first child and save
                // the second.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add
                (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);

            }
        }

        /// <summary>
        /// Initializes the main table row middle cell1 form search friendly text cell1 friendly search table row 1 buttons reset search element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var resetSearchLinkTextWrapper = new StringValueWrapper("Reset search");

                // OpenInNewWindow is a delegate that returns false on every call.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons, HelpText = resetSearchLinkTextWrapper, Title = resetSearchLinkTextWrapper, Text = resetSearchLinkTextWrapper, OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() { return false; }) };
                // This branch runs only when Text is a StringFormatValueWrapper; each of its
                // values then becomes one entry in the list.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                {
                    var textAttributes = new List<object>();
                    var resetSearchLinkTextStringFormatWrapper = (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper);
                    foreach (var resetSearchLinkTextValueWrapper in resetSearchLinkTextStringFormatWrapper.Values)
                    {
                        // Each entry has an empty key and the value, or an empty string when the
                        // wrapper has none; values "A" and an unset one give [{svKey:"",
                        // svValue:"A"}, {svKey:"", svValue:""}].
                        textAttributes.Add(new { svKey = string.Empty, svValue = resetSearchLinkTextValueWrapper.HasValue ? resetSearchLinkTextValueWrapper.Value : string.Empty });
                    }
                    // The list is serialized for HTML attribute use and stored under
                    // data-sentencevalues.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textAttributes);
                }
                // Perspective and init action are turned into strings now, so later changes to
                // those Model values do not reach the trigger, while DocUniqueIdentifier is passed
                // as the model's own value; Model must be set before this runs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add
                (
                 new MVCViewElementCallActionTrigger()
                 {
                     AreaName = AREA_NAME,
                     ControllerName = "ProcedureReplyManagementBulkAction",
                     ActionName = "ResetSearchAjax",
                     UseAjax = true,
                     BlockForm = true,
                     Method = HttpVerbs.Get,
                     Arguments = new MVCViewArgumentCollection(
                         new MVCViewArgument { Name = "perspective", Value = ((IMVCViewArgumentValue)(new StringValueWrapper(Model.CurrentPerspective.ToString()))) },
                         new MVCViewArgument { Name = "initAction", Value = ((IMVCViewArgumentValue)(new StringValueWrapper(Model.InitAction.ToString()))) },
                         new MVCViewArgument { Name = "docUniqueIdentifier", Value = ((IMVCViewArgumentValue)(Model.DocUniqueIdentifier)) })
                 }
                );
                // Runs last, once text, attributes and click trigger are in place, with a key that
                // joins the trigger's controller and action names.
                GetServiceActionConfiguration(
                    new string[] 
                    { 
                        "ProcedureReplyManagementBulkAction.ResetSearchAjax"
                    }, 
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }
        }
        #endregion
    }
}
