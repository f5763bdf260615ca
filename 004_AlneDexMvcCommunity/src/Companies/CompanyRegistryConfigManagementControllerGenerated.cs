//file:noinspection InconsistentNaming
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Security;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ApplicationInfra;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Bindings.DataModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ModelConvention;
using Fenlalio.CommonLibrary.MvcLib.ModelState.Validations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ModelState;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies
{
namespace Controllers.Generated
{
    public abstract partial class CompanyRegistryConfigManagementControllerGenerated : CommunityManagementControllerBase<CompanyRegistryConfigManagementModel>
    {
        /// <summary>
        /// Method to initialize the view element ResetSearch
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement() {
            // The element is built only while this field is null, so later calls keep the existing
            // link and do not add a second click trigger. ParentElement takes whatever the
            // buttons-cell field holds at this moment, so that cell should be initialized first
            // for the link to get its parent.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null) {
                // One wrapper instance is shared by the help text, title and visible text, so all
                // three show the same string.
                StringValueWrapper resetsearchHelpTextValueWrapper = new StringValueWrapper(@"Reset search");
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Community.Companies.CompanyRegistryConfigManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch") {
Controller = this,
Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
HelpText = resetsearchHelpTextValueWrapper,
Title = resetsearchHelpTextValueWrapper,
Text = resetsearchHelpTextValueWrapper,
OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)};
                // This branch runs only when the link text is a format wrapper; it passes the
                // format's substitution values to the page through a data attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper) {
                    List<object> varResetSearchSentenceValues = new List<object>();
                    StringFormatValueWrapper varResetSearchText = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> varResetSearchStringFormatValueItem in varResetSearchText.Values) {
                        // Each entry gets an empty variable name, and a value without content
                        // becomes an empty string, so the serialized list has one entry per format
                        // value in the same order.
                        varResetSearchSentenceValues.Add(new { VariableName = string.Empty, Value = varResetSearchStringFormatValueItem.HasValue ? varResetSearchStringFormatValueItem.Value : string.Empty });
                    }
                    // The list is serialized by the helper for HTML attribute use and stored under
                    // data-sentencevalues on the link.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(varResetSearchSentenceValues);
                }
                MVCViewElement varResetSearchElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
                // Clicking sends a blocking GET Ajax call to ResetSearchAjax on this controller in
                // the current area.
                varResetSearchElement.OnClick.Add(new MVCViewElementCallActionTrigger() {
AreaName = AREA_NAME,
ControllerName = @"CompanyRegistryConfigManagement",
ActionName = "ResetSearchAjax",
UseAjax = true,
BlockForm = true,
Method = HttpVerbs.Get,
Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
new MVCViewArgument() {
// Perspective and initAction are turned into strings here, while the element is built, so the call
// sends the model's values from initialization time, not from the moment of the click.
Name = "perspective",
Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
new MVCViewArgument() {
Name = "initAction",
Value = new StringValueWrapper(Model.InitAction.ToString())}})});
                // The key pairs this controller with the action the trigger calls, and is handed
                // over together with the link element.
                GetServiceActionConfiguration(new string[] {
@"CompanyRegistryConfigManagement.ResetSearchAjax"}, varResetSearchElement);
            }
        }

        /// <summary>
        /// Method to initialize the view element SaveSearch
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement() {
            // Same build-once rule as the reset link: the element and its click trigger are
            // created only while the field is null. It also reads the buttons-cell field as its
            // parent at this moment.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null) {
                // One wrapper instance is shared by the help text, title and visible text, so all
                // three show the same string.
                StringValueWrapper savesearchHelpTextValueWrapper = new StringValueWrapper(@"Save your search");
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Companies.CompanyRegistryConfigManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch") {
Controller = this,
Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
HelpText = savesearchHelpTextValueWrapper,
Title = savesearchHelpTextValueWrapper,
Text = savesearchHelpTextValueWrapper,
OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)};
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper) {
                    List<object> varSaveSearchSentenceValues = new List<object>();
                    StringFormatValueWrapper varSaveSearchText = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> varSaveSearchStringFormatValueItem in varSaveSearchText.Values) {
                        // Each entry gets an empty variable name, and a value without content
                        // becomes an empty string, giving one entry per format value in order.
                        varSaveSearchSentenceValues.Add(new { VariableName = string.Empty, Value = varSaveSearchStringFormatValueItem.HasValue ? varSaveSearchStringFormatValueItem.Value : string.Empty });
                    }
                    // The list is stored under the data-sentencevalues attribute, the same
                    // attribute the reset link uses.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(varSaveSearchSentenceValues);
                }
                MVCViewElement varSaveSearchElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
                // Clicking opens the Create action of FolderEdit in the Common area inside the
                // CreateModal dialog, 500 wide and 175 high. The callback URL points to
                // SaveSearchAjax on this controller and is built from Model.ModelKey.Value at
                // initialization, so the model key must already be set.
                varSaveSearchElement.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() {
ModalDialogId = @"CreateModal",
DialogHeight = 175,
DialogWidth = 500,
ScrollBar = true,
EscClose = true,
ModalClose = true,
ShowTitle = false,
IframeScrollBar = true,
AreaName = @"Common",
ControllerName = @"FolderEdit",
ActionName = "Create",
CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, @"CompanyRegistryConfigManagement", "SaveSearchAjax", false),
CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
new MVCViewArgument() {
// The callback arguments come in three kinds. StringValueWrapper values are snapshots of Model
// taken now, and orderParam needs Model.SearchCriteria.Value to be set at this point. Form-element
// values are delegates, so fields such as _txtId or _selState are read only when the delegate is
// invoked and may still be null while this method runs. displayAdvancedParams is a literal jQuery
// expression that tests whether the advanced-search row is visible; it is sent with encoding and
// commas avoided.
Name = "perspective",
Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
new MVCViewArgument() {
Name = "initAction",
Value = new StringValueWrapper(Model.InitAction.ToString())},
new MVCViewArgument() {
Name = "allWords2Search",
Value = new MVCViewFormElementArgumentValue() {
Element = delegate() { return _txtAllWords2SearchAdvanced; }}},
new MVCViewArgument() {
Name = "pageNumber",
Value = new StringValueWrapper(Model.PageNumber.ToString())},
new MVCViewArgument() {
Name = "startIndex",
Value = new StringValueWrapper(Model.StartIndex.ToString())},
new MVCViewArgument() {
Name = "endIndex",
Value = new StringValueWrapper(Model.EndIndex.ToString())},
new MVCViewArgument() {
Name = "currentPagingStyle",
Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},
new MVCViewArgument() {
Name = "displayAdvancedParams",
Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") {
AvoidCommas = true}, AvoidEncode = true},
new MVCViewArgument() {
Name = "orderParam",
Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},
new MVCViewArgument() {
Name = "searchExecuted",
Value = new StringValueWrapper(Model.SearchExecuted.ToString())},
new MVCViewArgument() {
Name = "id",
Value = new MVCViewFormElementArgumentValue() {
Element = delegate() { return _txtId; }}},
new MVCViewArgument() {
Name = "portalCode",
Value = new MVCViewFormElementArgumentValue() {
Element = delegate() { return _hdnPortalCodeHidden; }}},
new MVCViewArgument() {
Name = "portalCodeText",
Value = new MVCViewFormElementArgumentValue() {
Element = delegate() { return _txtPortalCodeText; }}},
new MVCViewArgument() {
Name = "state",
Value = new MVCViewFormElementArgumentValue() {
Element = delegate() { return _selState; }}},
new MVCViewArgument() {
Name = "createDateFrom",
Value = new MVCViewFormElementArgumentValue() {
Element = delegate() { return _dtmbCreateDateFrom; }}},
new MVCViewArgument() {
Name = "createDateTo",
Value = new MVCViewFormElementArgumentValue() {
Element = delegate() { return _dtmbCreateDateTo; }}},
new MVCViewArgument() {
Name = "versionDateFrom",
Value = new MVCViewFormElementArgumentValue() {
Element = delegate() { return _dtmbVersionDateFrom; }}},
new MVCViewArgument() {
Name = "versionDateTo",
Value = new MVCViewFormElementArgumentValue() {
Element = delegate() { return _dtmbVersionDateTo; }}}})});
                // The key names FolderEdit.Create, the action the dialog opens, not the
                // SaveSearchAjax callback.
                GetServiceActionConfiguration(new string[] {
@"FolderEdit.Create"}, varSaveSearchElement);
            }
        }
    }
}
}
