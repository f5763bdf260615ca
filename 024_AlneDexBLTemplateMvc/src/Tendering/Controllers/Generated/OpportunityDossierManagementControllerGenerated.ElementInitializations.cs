/*
 * Lazily builds the "Save your search" link in the button cell of the friendly-search table inside
 * the main panel's search form. Clicking the link opens a modal dialog on the Common area's
 * FolderEdit Create action. The dialog's callback points at this controller's SaveSearchAjax
 * action and carries the current paging, ordering and perspective state plus the values of the
 * search form fields, so the saved search can later be rebuilt. After building the link, the
 * method requests service action configuration for the FolderEdit.Create action with the link as
 * its element.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Collections.Generic;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// This controller would allow to enable the basic functionality for a document list
    /// </summary>
    public abstract partial class OpportunityDossierManagementControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementModel>
    {
        #region Element Initializations

        #region Main Panel

        #region Form fields


        /// <summary>
        /// This methods allow to fill the main panel table row middle cell1 form search friendly text cell1 friendly search table row1 buttons save search element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // The null check makes repeated calls harmless: only the first call builds the link,
            // and later calls keep that first instance with its single click trigger.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // One wrapper instance serves as the link's help text, title and visible text, so
                // all three show the same label.
                StringValueWrapper headerText = new StringValueWrapper("Save your search");
                // The parent buttons cell field is read here rather than later, so it must already
                // be initialized or the link gets a null ParentElement; the OpenInNewWindow
                // delegate returns false on every evaluation.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons, HelpText = headerText, Title = headerText, Text = headerText, OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() { return false; }) };
                // This branch runs only when the link's Text holds a StringFormatValueWrapper,
                // which exposes the values that fill the label's format placeholders.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var format = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    foreach (var value in format.Values)
                    {
                        // Each format value becomes an anonymous object with an empty property
                        // name; a value without HasValue is sent as an empty string, so the list
                        // keeps one entry per placeholder in order.
                        sentenceValues.Add(new { PropertyName = string.Empty, PropertyValue = value.HasValue ? value.Value : string.Empty });
                    }
                    // The collected values are exposed to client script as a JSON
                    // data-sentencevalues attribute on the link.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Callback arguments come in three kinds: model values such as page number,
                // indexes, paging style and order are converted to strings now, so they hold the
                // state at initialization time; form fields are wrapped in delegates that read the
                // element fields only when the delegate is invoked, so those fields need not be
                // set yet; displayAdvancedParams is a jQuery expression evaluated in the browser,
                // passed with AvoidCommas and AvoidEncode so it is emitted as script rather than
                // as quoted text. The dialog is 500 by 175, closes on Escape or modal click, and
                // shows no title.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() { ModalDialogId = "CreateModal", DialogHeight = 175, DialogWidth = 500, ScrollBar = true, EscClose = true, ModalClose = true, ShowTitle = false, IframeScrollBar = true, AreaName = "Common", ControllerName = "FolderEdit", ActionName = "Create", CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "OpportunityDossierManagement", "SaveSearchAjax"), CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }, new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = delegate() { return _txtAllWords2SearchAdvanced; } } }, new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) }, new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) }, new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) }, new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) }, new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true }, new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) }, new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) }, new MVCViewArgument() { Name = "uniqueIdentifier", Value = new MVCViewFormElementArgumentValue() { Element = delegate() { return _txtUniqueIdentifier; } } }, new MVCViewArgument() { Name = "reference", Value = new MVCViewFormElementArgumentValue() { Element = delegate() { return _txtReference; } } }, new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = delegate() { return _txtName; } } }, new MVCViewArgument() { Name = "description", Value = new MVCViewFormElementArgumentValue() { Element = delegate() { return _txtDescription; } } }, new MVCViewArgument() { Name = "procedureProfileLabel", Value = new MVCViewFormElementArgumentValue() { Element = delegate() { return _txtProcedureProfileLabel; } } }, new MVCViewArgument() { Name = "managingAuthorityCompanyName", Value = new MVCViewFormElementArgumentValue() { Element = delegate() { return _txtManagingAuthorityCompanyName; } } }, new MVCViewArgument() { Name = "location", Value = new MVCViewFormElementArgumentValue() { Element = delegate() { return _txtLocation; } } }, new MVCViewArgument() { Name = "replySubmissionDeadlineFrom", Value = new MVCViewFormElementArgumentValue() { Element = delegate() { return _dtmbReplySubmissionDeadlineFrom; } } }, new MVCViewArgument() { Name = "replySubmissionDeadlineTo", Value = new MVCViewFormElementArgumentValue() { Element = delegate() { return _dtmbReplySubmissionDeadlineTo; } } }, new MVCViewArgument() { Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue() { Element = delegate() { return _dtmbCreateDateFrom; } } }, new MVCViewArgument() { Name = "createDateTo", Value = new MVCViewFormElementArgumentValue() { Element = delegate() { return _dtmbCreateDateTo; } } }, new MVCViewArgument() { Name = "baseState", Value = new MVCViewFormElementArgumentValue() { Element = delegate() { return _selBaseState; } } } }) });
                // The service action name matches the trigger's FolderEdit controller and Create
                // action, tying the link to the configuration of that action.
                base.GetServiceActionConfiguration(new string[] { "FolderEdit.Create" }, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        #endregion Form fields
        #endregion

        #endregion
    }
}
