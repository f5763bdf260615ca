/*
 * Lazily builds part of a view-element tree for a bulk-action page on dossier templates: a top
 * toolbar with a Deactivate button, a Close button and a Cancel link, then the middle row with its
 * form table and page-title span. Each Initialize method works only while its backing field is
 * null: it creates the element with id, CSS class and parent, and for containers calls the child
 * initializers before adding the now-filled child fields to its collection. Parent references are
 * read from fields at creation time, so a child created before its parent's field is set gets a
 * null ParentElement. Visibility delegates read Model when evaluated, while click triggers call a
 * server action, a JavaScript function or a redirect.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using System.Xml.Xsl;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.MetaModels.Base;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.MetaModels.Contracts;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Results;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;
using Fenlalio.CommonLibrary.MvcBase;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    /// <summary>
    /// Auto Generated Controller Class 
    /// Don't modify!
    /// </summary>
    public abstract partial class AdministrativeDossierTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementBulkActionModel>
    {
        #region Elements
/// <summary>
/// Creates the toolbar button that posts the grid selection to the deactivate action, shown only in
/// the Deactivate perspective.
/// </summary>
public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement()
{
// The null guard makes repeated calls no-ops, so the click trigger below is added once per field
// instance rather than once per call.
if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate == null)
{
{
// One StringValueWrapper instance is shared by HelpText, Title and Text, so all three show
// "Deactivate".
var helpTextWrapper = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Deactivate");    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate") {Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate", CssClass = "btn btn-secondary btn-sm", IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<global::System.Nullable<bool>>((global::System.Func<global::System.Nullable<bool>>)(() => 
                {
                    // Runs each time IsVisible is read rather than at construction, so a
                    // perspective change on Model after initialization still shows or hides the
                    // button; Equals compares the two enum values after boxing.
                    return Equals(Model.CurrentPerspective, global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Deactivate);
                })), ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = helpTextWrapper, Title = helpTextWrapper, Text = helpTextWrapper};
// Runs only when Text is a StringFormatValueWrapper, turning its format values into a JSON array
// on the element for client-side use.
if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
{
var sentenceValuesList = new global::System.Collections.Generic.List<object>();
var formatter = (global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text;
foreach (var sentenceValueWrapper in formatter.Values)
{
// One entry per format value, each with an empty TranslationKey; a value without HasValue becomes
// an empty string, so values "A" and missing give [{"", "A"}, {"", ""}].
sentenceValuesList.Add(new
{
TranslationKey = string.Empty,
Value = sentenceValueWrapper.HasValue ? sentenceValueWrapper.Value : string.Empty,
});
}
// JsonHelper.SerializeToHtmlAttribute produces the string stored in the data-sentencevalues
// attribute.
_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
}

// Triggers
_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.OnClick.Add(new  global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger{ AreaName = AREA_NAME, ControllerName = "AdministrativeDossierTemplateManagementBulkAction",ActionName = "DeactivateAdministrativeDossierTemplates", UseAjax=true, BlockForm=true, Method = HttpVerbs.Post, Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue(){ GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true }},new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "perspective", Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString())},new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "initAction", Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString())}),});
// The trigger above posts by AJAX with BlockForm set to DeactivateAdministrativeDossierTemplates,
// sending the result grid's multi-selection plus the perspective and init action as strings
// captured now, during initialization, not at click time; the button is then passed with that
// action's key to GetServiceActionConfiguration.
GetServiceActionConfiguration(new string[]{"AdministrativeDossierTemplateManagementBulkAction.DeactivateAdministrativeDossierTemplates"},_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
}
}
}

/// <summary>
/// Creates the Close button, whose click calls the client-side JavaScript function
/// CloseModalSupportView instead of reaching the server.
/// </summary>
public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
{
if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
{
{
var helpTextWrapper = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp") {Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp", IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<global::System.Nullable<bool>>((global::System.Func<global::System.Nullable<bool>>)(() => 
                {
                    // Visible when the page is displayed as a popup or when this controller is a
                    // support controller; both are read on every evaluation.
                    return Model.DisplayViewAsPopup.Value.Value || this.IsSupportController;
                })), ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = helpTextWrapper, Title = helpTextWrapper, Text = helpTextWrapper};
// Same format-value export as for the Deactivate button; with the plain "Close" wrapper set above,
// this branch runs only if that wrapper type is a StringFormatValueWrapper.
if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
{
var sentenceValuesList = new global::System.Collections.Generic.List<object>();
var formatter = (global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text;
foreach (var sentenceValueWrapper in formatter.Values)
{
sentenceValuesList.Add(new
{
TranslationKey = string.Empty,
Value = sentenceValueWrapper.HasValue ? sentenceValueWrapper.Value : string.Empty,
});
}
_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
}

// Triggers
_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new  global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger{ MethodName = @"CloseModalSupportView"});
}
}
}

/// <summary>
/// Creates the Cancel link that leaves the page by redirecting to the referring context.
/// </summary>
public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
{
if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
{
{
var helpTextWrapper = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel");    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.nullCancel") {Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack", CssClass = "LinkBack", ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = helpTextWrapper, Title = helpTextWrapper, Text = helpTextWrapper, OpenInNewWindow = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>((global::System.Func<bool>)(() => 
                {
                    // Always false, so the link opens in the current window.
                    return false;
                }))};
// Same sentence-value export into data-sentencevalues as the two buttons above.
if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
{
var sentenceValuesList = new global::System.Collections.Generic.List<object>();
var formatter = (global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text;
foreach (var sentenceValueWrapper in formatter.Values)
{
sentenceValuesList.Add(new
{
TranslationKey = string.Empty,
Value = sentenceValueWrapper.HasValue ? sentenceValueWrapper.Value : string.Empty,
});
}
_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
}

// Triggers
_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new  global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger{Controller=this, Referer=() => 
                {
                    // The Referer delegate returns Model.PreviousContextUrl when the click is
                    // handled; the fallback action targets Index of
                    // AdministrativeDossierTemplateManagement in the AdministrativeDocuments area.
                    return Model.PreviousContextUrl;
                }, FallBackAction = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger(){ Controller = this, AreaName = "AdministrativeDocuments", ControllerName = "AdministrativeDossierTemplateManagement", ActionName = "Index" }});
// The action key passed here names the same Index action the fallback redirect targets.
GetServiceActionConfiguration(new string[]{"AdministrativeDossierTemplateManagement.Index"},_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
}
}
}

/// <summary>
/// Creates the middle row of the main table and fills its single cell; if the cell field already
/// exists its initializer does nothing and that existing instance is added.
/// </summary>
public virtual void InitializeMainTableRowMiddleElement()
{
if(_tblMainTableTrRowMiddle == null)
{
_tblMainTableTrRowMiddle = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {Controller = this, Id = "tblMainTable_trRowMiddle", ParentElement = _tblMainTable};
// A fresh collection is assigned before the cell is added, so Cells holds exactly the one cell
// added in this call.
_tblMainTableTrRowMiddle.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
InitializeMainTableRowMiddleCell1Element();
_tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
}
}

/// <summary>
/// Creates the middle row's only cell, which holds the form table.
/// </summary>
public virtual void InitializeMainTableRowMiddleCell1Element()
{
if(_tblMainTableTrRowMiddleTdCell1 == null)
{
_tblMainTableTrRowMiddleTdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1", ParentElement = _tblMainTableTrRowMiddle};
_tblMainTableTrRowMiddleTdCell1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
InitializeMainTableRowMiddleCell1FormElement();
// Adds the form table field filled by the call above.
_tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
}
}

/// <summary>
/// Creates the form table and adds its rows in a fixed order, which is the order they sit in
/// ChildElements: page title, widget row, first separator, title row, search text, grid row, second
/// separator.
/// </summary>
public virtual void InitializeMainTableRowMiddleCell1FormElement()
{
if(_tblMainTableTrRowMiddleTdCell1TblForm == null)
{
_tblMainTableTrRowMiddleTdCell1TblForm = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm", CssClass = "Form", ParentElement = _tblMainTableTrRowMiddleTdCell1};
_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
// Each initializer runs before its Add so the field being added is already set; swapping a pair
// would add the field's current value, null on first build.
InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);
InitializeMainTableRowMiddleCell1FormWidgetRowElement();
_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
InitializeMainTableRowMiddleCell1FormTitleRowElement();
_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
// The grid row holds grdResultList, whose client id the Deactivate trigger resolves through GetId.
InitializeMainTableRowMiddleCell1FormGridRowElement();
_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
}
}

/// <summary>
/// Creates the page-title row with a single cell.
/// </summary>
public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
{
if(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)
{
_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm};
_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
}
}

/// <summary>
/// Creates the page-title cell and places the title span in it.
/// </summary>
public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
{
if(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)
{
_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow};
_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
}
}

/// <summary>
/// Creates the page-title span, whose help text, tooltip and text come from the perspective
/// placeholder helpers keyed "Title".
/// </summary>
public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
{
if(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)
{
// HelpText and Title are set in the initializer; Text is set afterwards because its helper
// receives the span itself as an argument.
_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle", CssClass = "PageTitle", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1, HelpText = InitializePerspectivePlaceholderHelpText("Title"), Title = InitializePerspectivePlaceholderToolTip("Title")};
_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
}
}
#endregion
    }
}
