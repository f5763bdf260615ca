/*
 * Builds, on first call, the view elements of a categories-groups management page: Activate,
 * Deactivate and Delete links that redirect to bulk actions, two cells of a boxes table row, a
 * "Views" link box, and a link that loads the last-modified folder by Ajax. Each Initialize method
 * fills its field only while that field is null, so repeated calls reuse the element and add its
 * triggers once. Building the box-folders cell builds its link box, which runs four
 * perspective-link initializers and then adds those four link fields to the box. The four links
 * built here are stored in ViewData under their Id and passed with a service action key to
 * GetServiceActionConfiguration.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Resources;
using System.Web;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Composites;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using AlneDex.Mvc.Community.Categories.Models;



namespace AlneDex.Mvc.Community.Categories.Controllers.Generated {
    /// <summary>
    /// This controller is meant to host generated code for all methods that are declared abstract
    /// or are virtual in the base class
    /// </summary>
    public abstract partial class CategoriesGroupsManagementControllerGenerated : CommunityManagementControllerBase<CategoriesGroupsManagementModel> {

        /// <summary>
        /// Path: Community.Categories.CategoriesGroupsManagement.lnkActivateBoxLink
        /// </summary>
        public virtual void InitializeActivateBoxLinkElement() {
            // The null check makes this idempotent: a second call leaves the existing link, its
            // single redirect trigger and its ViewData entry untouched, so nothing is added twice.
            if ((this._lnkActivateBoxLink == null)) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same label.
                StringValueWrapper activateBoxLink_Text = new StringValueWrapper("Activate");
                // The string passed to the constructor is the element's dotted path, while Id is
                // the short name that also serves as the ViewData key below.
                this._lnkActivateBoxLink = new MVCViewLink("Community.Categories.CategoriesGroupsManagement.lnkActivateBoxLink") {
                        Controller = this,
                        Id = "lnkActivateBoxLink",
                        HelpText = activateBoxLink_Text,
                        Title = activateBoxLink_Text,
                        Text = activateBoxLink_Text,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(delegate {
                            // The delegate is evaluated each time the wrapper's value is read; it
                            // always yields false, so the link opens in the same window.
                            return false;
                        })};
                // This block runs only when Text is a StringFormatValueWrapper; in that case it
                // records each format value as an entry in the data-sentencevalues attribute.
                if ((this._lnkActivateBoxLink.Text is StringFormatValueWrapper)) {
                    List<object> SentenceValues = new List<object>();
                    StringFormatValueWrapper formatText = (this._lnkActivateBoxLink.Text as StringFormatValueWrapper);
                    // One entry is added for every format value, supported or not, so entry i
                    // lines up with format value i.
                    for (int i = 0; (i < formatText.Values.Count); i = (i + 1)) {
                        // Only these three string wrapper types have their value copied, and only
                        // when HasValue is true.
                        if (((formatText.Values[i] is StringValueWrapper) 
                                    || ((formatText.Values[i] is TranslatableStringValueWrapper) 
                                    || (formatText.Values[i] is StringSelectionValueWrapper)))) {
                            // For example, a StringValueWrapper holding "Groups" becomes the entry
                            // { Unformattable = "", Value = "Groups" }.
                            SentenceValues.Add(new {
                                        Unformattable = string.Empty,
                                        Value = (formatText.Values[i].HasValue ? formatText.Values[i].Value : string.Empty)});
                        }
                        else {
                            // Any other wrapper type still gets an entry, with an empty Value,
                            // which keeps the positions aligned.
                            SentenceValues.Add(new {
                                        Unformattable = string.Empty,
                                        Value = string.Empty});
                        }
                    }
                    // The list is serialized through the helper meant for HTML attributes.
                    this._lnkActivateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(SentenceValues);
                }
                // Clicking redirects to the Activate action of
                // CategoriesGroupsManagementBulkAction in this controller's area.
                this._lnkActivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                            Controller = this,
                            AreaName = AREA_NAME,
                            ControllerName = "CategoriesGroupsManagementBulkAction",
                            ActionName = "Activate",
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument() {
                                            // prevCtxUrl and prevCtxLbl pass the Model's current
                                            // URL and page name wrappers to the target action.
                                            Name = "prevCtxUrl",
                                            Value = this.Model.CurrentUrl},
                                    new MVCViewArgument() {
                                            Name = "prevCtxLbl",
                                            Value = this.Model.CurrentPageName},
                                    new MVCViewArgument() {
                                            Name = "perspective",
                                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                                    new MVCViewArgument() {
                                            Name = "initAction",
                                            Value = new StringValueWrapper(this.Model.InitAction.ToString())}})});
                // The link is stored in ViewData under the same key as its Id, after its trigger
                // has been attached.
                this.ViewData["lnkActivateBoxLink"] = this._lnkActivateBoxLink;
                // The key "CategoriesGroupsManagementBulkAction.Activate" names the bulk
                // controller and action that the click targets.
                this.GetServiceActionConfiguration(new string[] {
                            "CategoriesGroupsManagementBulkAction.Activate"}, this._lnkActivateBoxLink);
            }
        }
        
        /// <summary>
        /// Path: Community.Categories.CategoriesGroupsManagement.lnkDeactivateBoxLink
        /// </summary>
        public virtual void InitializeDeactivateBoxLinkElement() {
            // Same construction as the Activate link, with the Deactivate label, the Deactivate
            // action and its own field and keys.
            if ((this._lnkDeactivateBoxLink == null)) {
                StringValueWrapper deactivateBoxLink_Text = new StringValueWrapper("Deactivate");
                this._lnkDeactivateBoxLink = new MVCViewLink("Community.Categories.CategoriesGroupsManagement.lnkDeactivateBoxLink") {
                        Controller = this,
                        Id = "lnkDeactivateBoxLink",
                        HelpText = deactivateBoxLink_Text,
                        Title = deactivateBoxLink_Text,
                        Text = deactivateBoxLink_Text,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(delegate {
                            return false;
                        })};
                if ((this._lnkDeactivateBoxLink.Text is StringFormatValueWrapper)) {
                    List<object> SentenceValues = new List<object>();
                    StringFormatValueWrapper formatText = (this._lnkDeactivateBoxLink.Text as StringFormatValueWrapper);
                    for (int i = 0; (i < formatText.Values.Count); i = (i + 1)) {
                        if (((formatText.Values[i] is StringValueWrapper) 
                                    || ((formatText.Values[i] is TranslatableStringValueWrapper) 
                                    || (formatText.Values[i] is StringSelectionValueWrapper)))) {
                            SentenceValues.Add(new {
                                        Unformattable = string.Empty,
                                        Value = (formatText.Values[i].HasValue ? formatText.Values[i].Value : string.Empty)});
                        }
                        else {
                            SentenceValues.Add(new {
                                        Unformattable = string.Empty,
                                        Value = string.Empty});
                        }
                    }
                    this._lnkDeactivateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(SentenceValues);
                }
                // The redirect arguments are the same four as for Activate; only ActionName
                // differs.
                this._lnkDeactivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                            Controller = this,
                            AreaName = AREA_NAME,
                            ControllerName = "CategoriesGroupsManagementBulkAction",
                            ActionName = "Deactivate",
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument() {
                                            Name = "prevCtxUrl",
                                            Value = this.Model.CurrentUrl},
                                    new MVCViewArgument() {
                                            Name = "prevCtxLbl",
                                            Value = this.Model.CurrentPageName},
                                    new MVCViewArgument() {
                                            Name = "perspective",
                                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                                    new MVCViewArgument() {
                                            Name = "initAction",
                                            Value = new StringValueWrapper(this.Model.InitAction.ToString())}})});
                this.ViewData["lnkDeactivateBoxLink"] = this._lnkDeactivateBoxLink;
                // The service action key changes with the action, here
                // "CategoriesGroupsManagementBulkAction.Deactivate".
                this.GetServiceActionConfiguration(new string[] {
                            "CategoriesGroupsManagementBulkAction.Deactivate"}, this._lnkDeactivateBoxLink);
            }
        }
        
        /// <summary>
        /// Path: Community.Categories.CategoriesGroupsManagement.lnkDeleteBoxLink
        /// </summary>
        public virtual void InitializeDeleteBoxLinkElement() {
            // Same construction as the Activate link, with the Delete label, the Delete action and
            // its own field and keys.
            if ((this._lnkDeleteBoxLink == null)) {
                StringValueWrapper deleteBoxLink_Text = new StringValueWrapper("Delete");
                this._lnkDeleteBoxLink = new MVCViewLink("Community.Categories.CategoriesGroupsManagement.lnkDeleteBoxLink") {
                        Controller = this,
                        Id = "lnkDeleteBoxLink",
                        HelpText = deleteBoxLink_Text,
                        Title = deleteBoxLink_Text,
                        Text = deleteBoxLink_Text,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(delegate {
                            return false;
                        })};
                if ((this._lnkDeleteBoxLink.Text is StringFormatValueWrapper)) {
                    List<object> SentenceValues = new List<object>();
                    StringFormatValueWrapper formatText = (this._lnkDeleteBoxLink.Text as StringFormatValueWrapper);
                    for (int i = 0; (i < formatText.Values.Count); i = (i + 1)) {
                        if (((formatText.Values[i] is StringValueWrapper) 
                                    || ((formatText.Values[i] is TranslatableStringValueWrapper) 
                                    || (formatText.Values[i] is StringSelectionValueWrapper)))) {
                            SentenceValues.Add(new {
                                        Unformattable = string.Empty,
                                        Value = (formatText.Values[i].HasValue ? formatText.Values[i].Value : string.Empty)});
                        }
                        else {
                            SentenceValues.Add(new {
                                        Unformattable = string.Empty,
                                        Value = string.Empty});
                        }
                    }
                    this._lnkDeleteBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(SentenceValues);
                }
                this._lnkDeleteBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                            Controller = this,
                            AreaName = AREA_NAME,
                            ControllerName = "CategoriesGroupsManagementBulkAction",
                            ActionName = "Delete",
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument() {
                                            Name = "prevCtxUrl",
                                            Value = this.Model.CurrentUrl},
                                    new MVCViewArgument() {
                                            Name = "prevCtxLbl",
                                            Value = this.Model.CurrentPageName},
                                    new MVCViewArgument() {
                                            Name = "perspective",
                                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                                    new MVCViewArgument() {
                                            Name = "initAction",
                                            Value = new StringValueWrapper(this.Model.InitAction.ToString())}})});
                this.ViewData["lnkDeleteBoxLink"] = this._lnkDeleteBoxLink;
                // The key "CategoriesGroupsManagementBulkAction.Delete" matches the ActionName of
                // the redirect above.
                this.GetServiceActionConfiguration(new string[] {
                            "CategoriesGroupsManagementBulkAction.Delete"}, this._lnkDeleteBoxLink);
            }
        }

        /// <summary>
        /// UI: Width="2%". Path: Community.Categories.CategoriesGroupsManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element() {
            // The separator cell has no children and no triggers; it only takes 2% of the row's
            // width.
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)) {
                // ParentElement takes whatever the boxes-row field holds at this moment. If that
                // row has not been built yet, the cell gets null as its parent.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                        Width = new System.Web.UI.WebControls.Unit("2%"),
                        ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes};
            }
        }

        /// <summary>
        /// UI: Width="32%". Path: Community.Categories.CategoriesGroupsManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement() {
            // This cell takes 32% of the row and holds the "Views" link box.
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)) {
                // The cell is assigned to its field before its child is built, because the child's
                // initializer reads this field as its ParentElement.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                        Width = new System.Web.UI.WebControls.Unit("32%"),
                        ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes};
                // ChildElements must exist before the Add below, and it is replaced with a new,
                // empty collection only on this first build.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call may leave the link-box field unchanged if that field is already set;
                // the Add then uses the existing box.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }

        /// <summary>
        /// Path: Community.Categories.CategoriesGroupsManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement() {
            // The box is built once; the four perspective links are added to its Fields only on
            // that build.
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)) {
                StringValueWrapper boxFolders_HelpText = new StringValueWrapper("");
                // Title first receives the same wrapper as HelpText and is replaced with "Views"
                // further down.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("Community.Categories.CategoriesGroupsManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders") {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
                        ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
                        HelpText = boxFolders_HelpText,
                        Title = boxFolders_HelpText,
                        ReleaseName = "Community",
                        TranslatedTextFunction = new System.Func<string, string, IValueWrapper<string>>((folderName, folderLabel) => {
                                return new StringValueWrapper(folderLabel);
                        })};
                // The four initializers run before any Fields.Add call, so each link field has
                // been through its initializer when it is added.
                this.InitializeLastModifiedPerspectiveBoxLinkElement();
                this.InitializeAllPerspectiveBoxLinkElement();
                this.InitializeActivePerspectiveBoxLinkElement();
                this.InitializeInactivePerspectiveBoxLinkElement();
                // This replaces the Title set in the initializer with the box heading "Views".
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
                // The links are added in the order LastModified, All, Active, Inactive, and that
                // is the order of the box's Fields.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkLastModifiedPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkAllPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkActivePerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkInactivePerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Path: Community.Categories.CategoriesGroupsManagement.lnkLastModifiedPerspectiveBoxLink
        /// </summary>
        public virtual void InitializeLastModifiedPerspectiveBoxLinkElement() {
            // Same label handling as the bulk links, but a click calls the Folder action instead
            // of redirecting.
            if ((this._lnkLastModifiedPerspectiveBoxLink == null)) {
                StringValueWrapper lastModifiedPerspectiveBoxLink_Text = new StringValueWrapper("Last Modified Groups");
                this._lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("Community.Categories.CategoriesGroupsManagement.lnkLastModifiedPerspectiveBoxLink") {
                        Controller = this,
                        Id = "lnkLastModifiedPerspectiveBoxLink",
                        HelpText = lastModifiedPerspectiveBoxLink_Text,
                        Title = lastModifiedPerspectiveBoxLink_Text,
                        Text = lastModifiedPerspectiveBoxLink_Text,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(delegate {
                            return false;
                        })};
                // This is the same sentence-values step as in the Activate link, applied to this
                // link's Text.
                if ((this._lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper)) {
                    List<object> SentenceValues = new List<object>();
                    StringFormatValueWrapper formatText = (this._lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper);
                    for (int i = 0; (i < formatText.Values.Count); i = (i + 1)) {
                        if (((formatText.Values[i] is StringValueWrapper) 
                                    || ((formatText.Values[i] is TranslatableStringValueWrapper) 
                                    || (formatText.Values[i] is StringSelectionValueWrapper)))) {
                            SentenceValues.Add(new {
                                        Unformattable = string.Empty,
                                        Value = (formatText.Values[i].HasValue ? formatText.Values[i].Value : string.Empty)});
                        }
                        else {
                            SentenceValues.Add(new {
                                        Unformattable = string.Empty,
                                        Value = string.Empty});
                        }
                    }
                    this._lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(SentenceValues);
                }
                // The trigger is added to the link's own OnClick collection through this local
                // reference.
                MVCViewElementTriggerCollection onClickTriggers = this._lnkLastModifiedPerspectiveBoxLink.OnClick;
                {
                    // The call targets the Folder action of CategoriesGroupsManagement, the
                    // controller of this page, rather than the bulk-action controller.
                    MVCViewElementCallActionTrigger callActionTrigger = new MVCViewElementCallActionTrigger();
                    callActionTrigger.AreaName = AREA_NAME;
                    callActionTrigger.ControllerName = "CategoriesGroupsManagement";
                    callActionTrigger.ActionName = "Folder";
                    // The Folder action is called by Ajax with an HTTP GET, and BlockForm is set
                    // while the call runs.
                    callActionTrigger.UseAjax = true;
                    callActionTrigger.BlockForm = true;
                    callActionTrigger.Method = System.Web.Mvc.HttpVerbs.Get;
                    callActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                    // Unlike the bulk links, no prevCtxUrl or prevCtxLbl is
                                    // passed. perspective and initAction are converted to text
                                    // now, and folderName is fixed to "LastModified".
                                    Name = "perspective",
                                    Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                            new MVCViewArgument() {
                                    Name = "initAction",
                                    Value = new StringValueWrapper(this.Model.InitAction.ToString())},
                            new MVCViewArgument() {
                                    Name = "folderName",
                                    Value = new StringValueWrapper("LastModified")}});
                    // The ViewData store and configuration call below sit inside this block but
                    // still run only on the first build.
                    onClickTriggers.Add(callActionTrigger);
                    this.ViewData["lnkLastModifiedPerspectiveBoxLink"] = this._lnkLastModifiedPerspectiveBoxLink;
                    // The key adds the folder name to the controller and action,
                    // "CategoriesGroupsManagement.Folder.LastModified", which distinguishes this
                    // link from the other Folder links.
                    this.GetServiceActionConfiguration(new string[] {
                                "CategoriesGroupsManagement.Folder.LastModified"}, this._lnkLastModifiedPerspectiveBoxLink);
                }
            }
        }
    }
}
