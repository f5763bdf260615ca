/*
 * Builds, on first call only, the bottom-row boxes of the password policy management page: an
 * Options box holding four action links, a Views box holding perspective links, and the table
 * cells that hold them. Each Initialize method checks its backing field for null, so repeated
 * calls reuse the element already built and skip all setup. A box initializer creates the box,
 * calls the initializers of its links, then appends them to Fields in a fixed order. Each of the
 * four option links is stored in ViewData under its Id and gets a click trigger that redirects to
 * a controller action, passing the current URL and page name as prevCtxUrl and prevCtxLbl.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Entities;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.ReferenceData.Mvc.Contracts;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    public abstract partial class PasswordPolicyManagementControllerGenerated: CommunityManagementControllerBase<PasswordPolicyManagementModel> {

        /// <summary>
        /// Builds the Options box once. Its ParentElement is read from the options cell field at
        /// construction time, so that cell should already be initialized or the parent is left
        /// null. Title and HelpText start as the same empty wrapper; Title is later replaced by
        /// "Options" while HelpText stays empty.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement() {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null) {
                StringValueWrapper optionsLabel = new StringValueWrapper("");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("Community.Users.PasswordPolicyManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions") {Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions", ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell, HelpText = optionsLabel, Title = optionsLabel};
                // The four link initializers must run before the Fields.Add calls below, because
                // Fields.Add takes whatever the fields hold and an uninitialized field would still
                // be null. Calling them again is harmless, since each returns early when its link
                // already exists.
                InitializeCreatePasswordPolicyBoxLinkElement();
                InitializeActivateBoxLinkElement();
                InitializeDeactivateBoxLinkElement();
                InitializeSetDefaultBoxLinkElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
                // Links render in the order added: Create, Activate, Deactivate, Set Default.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCreatePasswordPolicyBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkActivateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeactivateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkSetDefaultBoxLink);
            }
        }

        /// <summary>
        /// Creates the Create link once, using one "Create" wrapper for text, title and help text;
        /// OpenInNewWindow always yields false.
        /// </summary>
        public virtual void InitializeCreatePasswordPolicyBoxLinkElement() {
            if (_lnkCreatePasswordPolicyBoxLink == null) {
                StringValueWrapper createLabel = new StringValueWrapper("Create");
                _lnkCreatePasswordPolicyBoxLink = new MVCViewLink("Community.Users.PasswordPolicyManagement.lnkCreatePasswordPolicyBoxLink") {Controller = this, Id = "lnkCreatePasswordPolicyBoxLink", HelpText = createLabel, Title = createLabel, Text = createLabel, OpenInNewWindow = new DelegateValueWrapper<bool>((() => false))};
                // Runs only when the text is a format wrapper. Each format argument becomes a pair
                // with an empty key and its value, or an empty string when it has no value, and
                // the list is serialized into the data-sentencevalues attribute. For two
                // arguments, one holding "X" and one without a value, the list is ("", "X") then
                // ("", "").
                if (_lnkCreatePasswordPolicyBoxLink.Text is StringFormatValueWrapper) {
                    List<object> sentenceValuesParams = new List<object>();
                    StringFormatValueWrapper _lnkCreatePasswordPolicyBoxLinkTextFormatWrappedText = _lnkCreatePasswordPolicyBoxLink.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> formatArgument in _lnkCreatePasswordPolicyBoxLinkTextFormatWrappedText.Values) {
                        sentenceValuesParams.Add(new KeyValuePair<string, string>(String.Empty, formatArgument.HasValue ? formatArgument.Value : String.Empty));
                    }
                    _lnkCreatePasswordPolicyBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesParams);
                }
                // Clicking redirects to Create on PasswordPolicyEdit in this area with only
                // prevCtxUrl and prevCtxLbl. Unlike the three bulk actions, no perspective or
                // initAction is passed.
                _lnkCreatePasswordPolicyBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {Controller = this, AreaName = AREA_NAME, ControllerName = "PasswordPolicyEdit", ActionName = "Create", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() {Name = "prevCtxUrl", Value = Model.CurrentUrl}, new MVCViewArgument() {Name = "prevCtxLbl", Value = Model.CurrentPageName} })});
                // Exposed to the view under the same key as the link's Id.
                ViewData["lnkCreatePasswordPolicyBoxLink"] = _lnkCreatePasswordPolicyBoxLink;
                // Receives the same controller and action pair the trigger targets, written as
                // "Controller.Action", together with the link.
                GetServiceActionConfiguration(new[]{"PasswordPolicyEdit.Create"}, _lnkCreatePasswordPolicyBoxLink);
            }
        }

        /// <summary>
        /// Same construction as the Create link, labelled "Activate".
        /// </summary>
        public virtual void InitializeActivateBoxLinkElement() {
            if (_lnkActivateBoxLink == null) {
                StringValueWrapper activateLabel = new StringValueWrapper("Activate");
                _lnkActivateBoxLink = new MVCViewLink("Community.Users.PasswordPolicyManagement.lnkActivateBoxLink") {Controller = this, Id = "lnkActivateBoxLink", HelpText = activateLabel, Title = activateLabel, Text = activateLabel, OpenInNewWindow = new DelegateValueWrapper<bool>((() => false))};
                if (_lnkActivateBoxLink.Text is StringFormatValueWrapper) {
                    List<object> sentenceValuesParams = new List<object>();
                    StringFormatValueWrapper _lnkActivateBoxLinkTextFormatWrappedText = _lnkActivateBoxLink.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> formatArgument in _lnkActivateBoxLinkTextFormatWrappedText.Values) {
                        sentenceValuesParams.Add(new KeyValuePair<string, string>(String.Empty, formatArgument.HasValue ? formatArgument.Value : String.Empty));
                    }
                    _lnkActivateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesParams);
                }
                // Redirects to Activate on PasswordPolicyManagementBulkAction. perspective and
                // initAction are fixed strings made with ToString from the model when the link is
                // built, so they hold the values present at initialization.
                _lnkActivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {Controller = this, AreaName = AREA_NAME, ControllerName = "PasswordPolicyManagementBulkAction", ActionName = "Activate", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() {Name = "prevCtxUrl", Value = Model.CurrentUrl}, new MVCViewArgument() {Name = "prevCtxLbl", Value = Model.CurrentPageName}, new MVCViewArgument() {Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())}, new MVCViewArgument() {Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())} })});
                ViewData["lnkActivateBoxLink"] = _lnkActivateBoxLink;
                GetServiceActionConfiguration(new[]{"PasswordPolicyManagementBulkAction.Activate"}, _lnkActivateBoxLink);
            }
        }

        /// <summary>
        /// Same pattern as Activate, labelled "Deactivate".
        /// </summary>
        public virtual void InitializeDeactivateBoxLinkElement() {
            if (_lnkDeactivateBoxLink == null) {
                StringValueWrapper deactivateLabel = new StringValueWrapper("Deactivate");
                _lnkDeactivateBoxLink = new MVCViewLink("Community.Users.PasswordPolicyManagement.lnkDeactivateBoxLink") {Controller = this, Id = "lnkDeactivateBoxLink", HelpText = deactivateLabel, Title = deactivateLabel, Text = deactivateLabel, OpenInNewWindow = new DelegateValueWrapper<bool>((() => false))};
                if (_lnkDeactivateBoxLink.Text is StringFormatValueWrapper) {
                    List<object> sentenceValuesParams = new List<object>();
                    StringFormatValueWrapper _lnkDeactivateBoxLinkTextFormatWrappedText = _lnkDeactivateBoxLink.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> formatArgument in _lnkDeactivateBoxLinkTextFormatWrappedText.Values) {
                        sentenceValuesParams.Add(new KeyValuePair<string, string>(String.Empty, formatArgument.HasValue ? formatArgument.Value : String.Empty));
                    }
                    _lnkDeactivateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesParams);
                }
                // Passes the same four arguments as Activate, with perspective and initAction
                // again taken as strings at build time.
                _lnkDeactivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {Controller = this, AreaName = AREA_NAME, ControllerName = "PasswordPolicyManagementBulkAction", ActionName = "Deactivate", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() {Name = "prevCtxUrl", Value = Model.CurrentUrl}, new MVCViewArgument() {Name = "prevCtxLbl", Value = Model.CurrentPageName}, new MVCViewArgument() {Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())}, new MVCViewArgument() {Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())} })});
                ViewData["lnkDeactivateBoxLink"] = _lnkDeactivateBoxLink;
                GetServiceActionConfiguration(new[]{"PasswordPolicyManagementBulkAction.Deactivate"}, _lnkDeactivateBoxLink);
            }
        }

        /// <summary>
        /// Builds the Set Default link once. Only Text is set, to "Set Default Policy"; HelpText
        /// and Title are not assigned here, unlike the other three option links.
        /// </summary>
        public virtual void InitializeSetDefaultBoxLinkElement() {
            if (_lnkSetDefaultBoxLink == null) {
                // The key passed to the constructor differs from the Id, which is
                // "lnkSetDefaultBoxLink" and is also the ViewData key below.
                _lnkSetDefaultBoxLink = new MVCViewLink("Community.Users.PasswordPolicyManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopSetDefault") {Controller = this, Id = "lnkSetDefaultBoxLink", Text = new StringValueWrapper("Set Default Policy"), OpenInNewWindow = new DelegateValueWrapper<bool>((() => false))};
                if (_lnkSetDefaultBoxLink.Text is StringFormatValueWrapper) {
                    List<object> sentenceValuesParams = new List<object>();
                    StringFormatValueWrapper _lnkSetDefaultBoxLinkTextFormatWrappedText = _lnkSetDefaultBoxLink.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> formatArgument in _lnkSetDefaultBoxLinkTextFormatWrappedText.Values) {
                        sentenceValuesParams.Add(new KeyValuePair<string, string>(String.Empty, formatArgument.HasValue ? formatArgument.Value : String.Empty));
                    }
                    _lnkSetDefaultBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesParams);
                }
                // Redirects to SetDefault on the bulk action controller with the same four
                // arguments as Activate and Deactivate.
                _lnkSetDefaultBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {Controller = this, AreaName = AREA_NAME, ControllerName = "PasswordPolicyManagementBulkAction", ActionName = "SetDefault", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() {Name = "prevCtxUrl", Value = Model.CurrentUrl}, new MVCViewArgument() {Name = "prevCtxLbl", Value = Model.CurrentPageName}, new MVCViewArgument() {Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())}, new MVCViewArgument() {Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())} })});
                ViewData["lnkSetDefaultBoxLink"] = _lnkSetDefaultBoxLink;
                GetServiceActionConfiguration(new[]{"PasswordPolicyManagementBulkAction.SetDefault"}, _lnkSetDefaultBoxLink);
            }
        }

        /// <summary>
        /// A 2% wide cell with no child elements, parented to the boxes row field as read at
        /// construction.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element() {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null) {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell() {Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1", Width = new Unit("2%"), ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes};
            }
        }

        /// <summary>
        /// Builds the 32% wide Views cell once and gives it a fresh child collection before the box
        /// is added, so the box is its only child.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement() {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null) {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell() {Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell", Width = new Unit("32%"), ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes};
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is assigned before this call, so the box initializer reads a
                // non-null cell as its ParentElement.
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }

        /// <summary>
        /// Builds the Views box once, with ReleaseName "Community". TranslatedTextFunction ignores
        /// the folder name and wraps the label unchanged, so a call with ("x", "Active") yields
        /// "Active".
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement() {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null) {
                StringValueWrapper foldersLabel = new StringValueWrapper("");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("Community.Users.PasswordPolicyManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders") {Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders", ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell, HelpText = foldersLabel, Title = foldersLabel, ReleaseName = "Community", TranslatedTextFunction = ((folderName, folderLabel) => new StringValueWrapper(folderLabel))};
                // The four perspective links are initialized before being added, for the same null
                // reason as in the Options box.
                InitializeLastModifiedPerspectiveBoxLinkElement();
                InitializeAllPerspectiveBoxLinkElement();
                InitializeActivePerspectiveBoxLinkElement();
                InitializeInactivePerspectiveBoxLinkElement();
                // Title "Views" replaces the empty wrapper; the links appear in the order Last
                // Modified, All, Active, Inactive.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkActivePerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkInactivePerspectiveBoxLink);
            }
        }
    }
}
