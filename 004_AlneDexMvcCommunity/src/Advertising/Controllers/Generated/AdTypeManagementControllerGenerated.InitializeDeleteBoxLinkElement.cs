#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Enum;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.Mvc.Community.Advertising.Controllers;
    using AlneDex.Mvc.Community.Advertising.Models;
    
    
    public abstract partial class AdTypeManagementControllerGenerated : CommunityManagementControllerBase<AdTypeManagementModel>
    {
        
        /// <summary>
        /// Builds the Delete link once; the same label wrapper supplies its text, title and help
        /// text, so all three read "Delete".
        /// </summary>
        public virtual void InitializeDeleteBoxLinkElement()
        {
            // The null guard makes repeated calls harmless and keeps the trigger from being added
            // to OnClick a second time.
            if ((this._lnkDeleteBoxLink == null))
            {
                StringValueWrapper labelValue = new StringValueWrapper("Delete");
                this._lnkDeleteBoxLink = new MVCViewLink("Community.Advertising.AdTypeManagement." +
                            "lnkDeleteBoxLink");
                this._lnkDeleteBoxLink.Controller = this;
                this._lnkDeleteBoxLink.Id = "lnkDeleteBoxLink";
                this._lnkDeleteBoxLink.HelpText = labelValue;
                this._lnkDeleteBoxLink.Title = labelValue;
                this._lnkDeleteBoxLink.Text = labelValue;
                // The delegate always returns false, so the link opens in the current window.
                this._lnkDeleteBoxLink.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate ()
                {
                    return false;
                });
                // Only format-string text gets a data-sentencevalues attribute; a plain string
                // label skips this block. For a format wrapper whose values are "3" and one with
                // no value, the list holds two entries: Translated empty with Value "3", then
                // Translated empty with Value empty.
                if ((this._lnkDeleteBoxLink.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper value = (this._lnkDeleteBoxLink.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> wrapper in value.Values)
                    {
                        // A wrapper without a value contributes an empty string, so the list has
                        // one entry per format value and never a null Value.
                        sentenceValues.Add(new {
                                    Translated = string.Empty,
                                    Value = (wrapper.HasValue ? wrapper.Value : string.Empty)});
                    }
                    // The list is serialized with a helper meant for HTML attributes, so the
                    // result can go straight into the element's attribute markup.
                    this._lnkDeleteBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Unlike the perspective links below, which call Folder through Ajax, this trigger
                // redirects to the Delete action of the AdTypeManagementBulkAction controller in
                // the same area.
                MVCViewElementRedirectToActionTrigger onClick = new MVCViewElementRedirectToActionTrigger();
                onClick.Controller = this;
                onClick.AreaName = AREA_NAME;
                onClick.ControllerName = "AdTypeManagementBulkAction";
                onClick.ActionName = "Delete";
                // prevCtxUrl and prevCtxLbl carry the current page URL and page name to the Delete
                // action. The perspective and initAction strings are fixed at build time, so
                // changing the model afterwards does not change them.
                onClick.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument {
                                    Name = "prevCtxUrl",
                                    Value = this.Model.CurrentUrl},
                            new MVCViewArgument {
                                    Name = "prevCtxLbl",
                                    Value = this.Model.CurrentPageName},
                            new MVCViewArgument {
                                    Name = "perspective",
                                    Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                            new MVCViewArgument {
                                    Name = "initAction",
                                    Value = new StringValueWrapper(this.Model.InitAction.ToString())}});
                // The trigger is added only after its arguments are set, because every value is
                // read from the model while this method runs.
                this._lnkDeleteBoxLink.OnClick.Add(onClick);
                // The link is published in ViewData under the same name as its Id, which is how a
                // view looks it up.
                this.ViewData["lnkDeleteBoxLink"] = this._lnkDeleteBoxLink;
                // This runs last, once the link has its trigger and ViewData entry; the key
                // combines the bulk-action controller name with the action name.
                this.GetServiceActionConfiguration(new string[] {
                            "AdTypeManagementBulkAction.Delete"}, this._lnkDeleteBoxLink);
            }
        }
        
        /// <summary>
        /// Creates the narrow 2% spacer cell of the boxes row; it has no child elements.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null))
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1.Controller = this;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1";
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1.Width = new Unit("2%");
                // The parent is read from the row's field when this runs, so the row must be
                // initialized first or the cell gets a null parent.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
            }
        }
        
        /// <summary>
        /// Creates the 32% cell that holds the Views widget. ChildElements is created before the
        /// widget initializer runs so that the widget can be added right after.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null))
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.Controller = this;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell";
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.Width = new Unit("32%");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The widget must be built before the Add below; otherwise a null field would be
                // added to ChildElements.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }
        
        /// <summary>
        /// Builds the link-box widget that lists the perspective folders, then attaches the four
        /// folder links as its fields.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null))
            {
                // The empty label first fills HelpText and Title. Title is replaced by "Views"
                // further down, while HelpText stays empty.
                StringValueWrapper labelValue = new StringValueWrapper("");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("Community.Advertising.AdTypeManagement." +
                            "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_" +
                            "tdBoxFoldersCell_boxBoxFolders");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Controller = this;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders";
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.HelpText = labelValue;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = labelValue;
                // The release name is set to the fixed value "Community".
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.ReleaseName = "Community";
                // The translation callback ignores the folder name and returns the folder label
                // unchanged, so labels appear exactly as supplied.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.TranslatedTextFunction = delegate(string folderName, string folderLabel)
                {
                    return new StringValueWrapper(folderLabel);
                };
                // All four link initializers run before any Fields.Add, so each field added below
                // already refers to its link, or to the one built earlier if the guard skipped it.
                this.InitializeLastModifiedPerspectiveBoxLinkElement();
                this.InitializeAllPerspectiveBoxLinkElement();
                this.InitializeActivePerspectiveBoxLinkElement();
                this.InitializeInactivePerspectiveBoxLinkElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
                // Links are added in this order: Last Modified, All, Active, Inactive.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkLastModifiedPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkAllPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkActivePerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkInactivePerspectiveBoxLink);
            }
        }
        
        /// <summary>
        /// Builds the Last Modified folder link. It follows the same pattern as the Delete link,
        /// but its click reloads the folder through Ajax instead of redirecting.
        /// </summary>
        public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
        {
            if ((this._lnkLastModifiedPerspectiveBoxLink == null))
            {
                StringValueWrapper labelValue = new StringValueWrapper("Last Modified");
                this._lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("Community.Advertising.AdTypeManagement." +
                            "lnkLastModifiedPerspectiveBoxLink");
                this._lnkLastModifiedPerspectiveBoxLink.Controller = this;
                this._lnkLastModifiedPerspectiveBoxLink.Id = "lnkLastModifiedPerspectiveBoxLink";
                this._lnkLastModifiedPerspectiveBoxLink.HelpText = labelValue;
                this._lnkLastModifiedPerspectiveBoxLink.Title = labelValue;
                this._lnkLastModifiedPerspectiveBoxLink.Text = labelValue;
                // As with the other links, the delegate returns false, so the link does not open a
                // new window.
                this._lnkLastModifiedPerspectiveBoxLink.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate ()
                {
                    return false;
                });
                // The same sentence-values step as the Delete link: it runs only when Text is a
                // format wrapper, and a missing value becomes an empty string.
                if ((this._lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper value = (this._lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> wrapper in value.Values)
                    {
                        sentenceValues.Add(new {
                                    Translated = string.Empty,
                                    Value = (wrapper.HasValue ? wrapper.Value : string.Empty)});
                    }
                    this._lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Calls the Folder action of AdTypeManagement with an Ajax GET. BlockForm is set
                // to true, and no Controller is assigned to this trigger type here.
                MVCViewElementCallActionTrigger onClick = new MVCViewElementCallActionTrigger();
                onClick.AreaName = AREA_NAME;
                onClick.ControllerName = "AdTypeManagement";
                onClick.ActionName = "Folder";
                onClick.UseAjax = true;
                onClick.BlockForm = true;
                onClick.Method = System.Web.Mvc.HttpVerbs.Get;
                // perspective and initAction repeat the model's current state as strings captured
                // now, and folderName "LastModified" selects the folder; only folderName differs
                // between the folder links.
                onClick.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument {
                                    Name = "perspective",
                                    Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                            new MVCViewArgument {
                                    Name = "initAction",
                                    Value = new StringValueWrapper(this.Model.InitAction.ToString())},
                            new MVCViewArgument {
                                    Name = "folderName",
                                    Value = new StringValueWrapper("LastModified")}});
                this._lnkLastModifiedPerspectiveBoxLink.OnClick.Add(onClick);
                // Stored in ViewData under its Id, which the widget's fields share as the same
                // instance.
                this.ViewData["lnkLastModifiedPerspectiveBoxLink"] = this._lnkLastModifiedPerspectiveBoxLink;
                // The key adds the folder name to the controller and action, giving
                // "AdTypeManagement.Folder.LastModified".
                this.GetServiceActionConfiguration(new string[] {
                            "AdTypeManagement.Folder.LastModified"}, this._lnkLastModifiedPerspectiveBoxLink);
            }
        }
        
        /// <summary>
        /// Builds the All folder link; it matches the Last Modified link apart from its label, Id,
        /// folderName and configuration key.
        /// </summary>
        public virtual void InitializeAllPerspectiveBoxLinkElement()
        {
            if ((this._lnkAllPerspectiveBoxLink == null))
            {
                StringValueWrapper labelValue = new StringValueWrapper("All");
                this._lnkAllPerspectiveBoxLink = new MVCViewLink("Community.Advertising.AdTypeManagement." +
                            "lnkAllPerspectiveBoxLink");
                this._lnkAllPerspectiveBoxLink.Controller = this;
                this._lnkAllPerspectiveBoxLink.Id = "lnkAllPerspectiveBoxLink";
                this._lnkAllPerspectiveBoxLink.HelpText = labelValue;
                this._lnkAllPerspectiveBoxLink.Title = labelValue;
                this._lnkAllPerspectiveBoxLink.Text = labelValue;
                // Always false: the link opens in the same window.
                this._lnkAllPerspectiveBoxLink.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate ()
                {
                    return false;
                });
                // The attribute is written only for format-wrapper text, with one entry for each
                // format value.
                if ((this._lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper value = (this._lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> wrapper in value.Values)
                    {
                        sentenceValues.Add(new {
                                    Translated = string.Empty,
                                    Value = (wrapper.HasValue ? wrapper.Value : string.Empty)});
                    }
                    this._lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Same Ajax GET to AdTypeManagement.Folder as the other folder links, with the
                // form blocked while the call is made.
                MVCViewElementCallActionTrigger onClick = new MVCViewElementCallActionTrigger();
                onClick.AreaName = AREA_NAME;
                onClick.ControllerName = "AdTypeManagement";
                onClick.ActionName = "Folder";
                onClick.UseAjax = true;
                onClick.BlockForm = true;
                onClick.Method = System.Web.Mvc.HttpVerbs.Get;
                // folderName "All" is the only argument that differs from the other folder links;
                // the perspective and initAction strings are captured at build time.
                onClick.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument {
                                    Name = "perspective",
                                    Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                            new MVCViewArgument {
                                    Name = "initAction",
                                    Value = new StringValueWrapper(this.Model.InitAction.ToString())},
                            new MVCViewArgument {
                                    Name = "folderName",
                                    Value = new StringValueWrapper("All")}});
                this._lnkAllPerspectiveBoxLink.OnClick.Add(onClick);
                this.ViewData["lnkAllPerspectiveBoxLink"] = this._lnkAllPerspectiveBoxLink;
                // The key "AdTypeManagement.Folder.All" follows the controller, action and folder
                // pattern.
                this.GetServiceActionConfiguration(new string[] {
                            "AdTypeManagement.Folder.All"}, this._lnkAllPerspectiveBoxLink);
            }
        }
        
        /// <summary>
        /// Builds the Active folder link, the third field of the Views widget, in the same way as
        /// the All link.
        /// </summary>
        public virtual void InitializeActivePerspectiveBoxLinkElement()
        {
            if ((this._lnkActivePerspectiveBoxLink == null))
            {
                StringValueWrapper labelValue = new StringValueWrapper("Active");
                this._lnkActivePerspectiveBoxLink = new MVCViewLink("Community.Advertising.AdTypeManagement." +
                            "lnkActivePerspectiveBoxLink");
                this._lnkActivePerspectiveBoxLink.Controller = this;
                this._lnkActivePerspectiveBoxLink.Id = "lnkActivePerspectiveBoxLink";
                this._lnkActivePerspectiveBoxLink.HelpText = labelValue;
                this._lnkActivePerspectiveBoxLink.Title = labelValue;
                this._lnkActivePerspectiveBoxLink.Text = labelValue;
                // Always false: the link opens in the same window.
                this._lnkActivePerspectiveBoxLink.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate ()
                {
                    return false;
                });
                // The attribute is written only for format-wrapper text, and missing values become
                // empty strings.
                if ((this._lnkActivePerspectiveBoxLink.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper value = (this._lnkActivePerspectiveBoxLink.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> wrapper in value.Values)
                    {
                        sentenceValues.Add(new {
                                    Translated = string.Empty,
                                    Value = (wrapper.HasValue ? wrapper.Value : string.Empty)});
                    }
                    this._lnkActivePerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Ajax GET to the Folder action with the form blocked, the same as the sibling
                // folder links.
                MVCViewElementCallActionTrigger onClick = new MVCViewElementCallActionTrigger();
                onClick.AreaName = AREA_NAME;
                onClick.ControllerName = "AdTypeManagement";
                onClick.ActionName = "Folder";
                onClick.UseAjax = true;
                onClick.BlockForm = true;
                onClick.Method = System.Web.Mvc.HttpVerbs.Get;
                // folderName "Active" selects the folder. The perspective and initAction strings
                // come from the model's state when this method first runs.
                onClick.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument {
                                    Name = "perspective",
                                    Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                            new MVCViewArgument {
                                    Name = "initAction",
                                    Value = new StringValueWrapper(this.Model.InitAction.ToString())},
                            new MVCViewArgument {
                                    Name = "folderName",
                                    Value = new StringValueWrapper("Active")}});
                this._lnkActivePerspectiveBoxLink.OnClick.Add(onClick);
                // The ViewData entry and the widget field refer to the same link object.
                this.ViewData["lnkActivePerspectiveBoxLink"] = this._lnkActivePerspectiveBoxLink;
                // The key "AdTypeManagement.Folder.Active" follows the same pattern as the other
                // folder links.
                this.GetServiceActionConfiguration(new string[] {
                            "AdTypeManagement.Folder.Active"}, this._lnkActivePerspectiveBoxLink);
            }
        }
    }
}
