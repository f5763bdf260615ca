/*
 * Builds the view elements for the bottom form row of the template management page: an "Options"
 * link box with Create, Activate and Deactivate links, a 2% separator cell, and a 32% cell holding
 * a "Views" link box whose links switch the listed perspective. Every Initialize method first
 * checks its backing field for null, so it builds its element once per controller instance and
 * later calls reuse it. Container methods call their children's initializers before adding those
 * fields, so the fields are set by the time they are added. Link arguments read Model properties
 * such as CurrentUrl, CurrentPerspective and InitAction while the link is built, so the Model must
 * be filled in before these methods run.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.Mvc.Community.Administrativedocuments.Models;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Enums;
    using Fenlalio.CommonLibrary.MetaModels.Validation;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Administration;

    public abstract partial class AdministrativeDocumentTemplateManagementControllerGenerated : CommunityManagementControllerBase<AdministrativeDocumentTemplateManagementModel>
    {
        /// <summary>
        /// Builds the "Options" link box and fills it with the three action links; its parent is
        /// whatever the options cell field holds at this moment, so the cell should be initialized
        /// first or the box gets a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            // The null check makes the method idempotent: a second call returns without rebuilding
            // the box or adding the links to Fields a second time.
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // One empty wrapper is shared by HelpText and Title; Title is replaced below, so
                // only HelpText keeps the empty value.
                StringValueWrapper stringValue1 = new StringValueWrapper("");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                    HelpText = stringValue1,
                    Title = stringValue1
                };
                // Each initializer assigns its link field only when that field is null, so calling
                // them here guarantees the Fields.Add calls below receive built links.
                this.InitializeCreateBoxLinkElement();
                this.InitializeActivateBoxLinkElement();
                this.InitializeDeactivateBoxLinkElement();
                // Title is set after construction and overrides the empty value given in the
                // initializer block.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
                // Links are added in Create, Activate, Deactivate order, which is the order they
                // hold in the box's Fields collection.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkCreateBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkActivateBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkDeactivateBoxLink);
            }
        }

        /// <summary>
        /// Builds the "Create" link, which redirects to the Create action of the template edit
        /// controller, and registers it in ViewData and with the service action configuration.
        /// </summary>
        public virtual void InitializeCreateBoxLinkElement()
        {
            // A non-null field means the link was already built and configured, so nothing is
            // repeated.
            if (this._lnkCreateBoxLink == null)
            {
                // The same "Create" wrapper is used for the help text, title and visible text.
                StringValueWrapper stringValue1 = new StringValueWrapper("Create");
                this._lnkCreateBoxLink = new MVCViewLink("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.lnkCreateBoxLink")
                {
                    Controller = this,
                    Id = "lnkCreateBoxLink",
                    HelpText = stringValue1,
                    Title = stringValue1,
                    Text = stringValue1,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        // The delegate always yields false, so this link is never flagged to open
                        // in a new window.
                        return false;
                    })
                };
                // Only when the text is a format wrapper are its placeholder values serialized, so
                // a plain string label adds no data-sentencevalues attribute.
                if (this._lnkCreateBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> jsonSentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceStringValue = this._lnkCreateBoxLink.Text as StringFormatValueWrapper;
                    // Each value becomes an entry with an empty key, and an unset value becomes an
                    // empty string; for values "a" and an unset one the list is
                    // [{key:"",value:"a"},{key:"",value:""}].
                    foreach (IValueWrapper<string> value in sentenceStringValue.Values)
                    {
                        jsonSentenceValues.Add(new
                        {
                            key = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // The list is serialized by JsonHelper into a form fit for an HTML attribute
                    // and stored under data-sentencevalues.
                    this._lnkCreateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(jsonSentenceValues);
                }
                // Clicking redirects to AdministrativeDocumentTemplateEdit.Create in the area
                // named by AREA_NAME, carrying the current page's URL and name as prevCtxUrl and
                // prevCtxLbl.
                this._lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "AdministrativeDocumentTemplateEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                // These two values are passed as the Model's own value objects
                                // rather than converted to strings here, unlike the perspective
                                // and initAction arguments of the bulk action links.
                                Name = "prevCtxUrl",
                                Value = this.Model.CurrentUrl
                            },
                            new MVCViewArgument() {
                                Name = "prevCtxLbl",
                                Value = this.Model.CurrentPageName
                            }})
                });
                // The link is stored in ViewData under the same name as its Id, so the view can
                // look it up by that key.
                this.ViewData["lnkCreateBoxLink"] = this._lnkCreateBoxLink;
                // The key names the target as controller and action, matching the ControllerName
                // and ActionName of the trigger above.
                base.GetServiceActionConfiguration(new List<string>() {
                        "AdministrativeDocumentTemplateEdit.Create"}, this._lnkCreateBoxLink);
            }
        }

        /// <summary>
        /// Builds the "Activate" link, which redirects to the bulk action controller's Activate
        /// action and passes the current context along.
        /// </summary>
        public virtual void InitializeActivateBoxLinkElement()
        {
            // Skips all setup when the link already exists, so the trigger below is not added to
            // OnClick twice.
            if (this._lnkActivateBoxLink == null)
            {
                StringValueWrapper stringValue1 = new StringValueWrapper("Activate");
                this._lnkActivateBoxLink = new MVCViewLink("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.lnkActivateBoxLink")
                {
                    Controller = this,
                    Id = "lnkActivateBoxLink",
                    HelpText = stringValue1,
                    Title = stringValue1,
                    Text = stringValue1,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        return false;
                    })
                };
                // Same sentence-value handling as the Create link; it only runs when the text is a
                // format wrapper.
                if (this._lnkActivateBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> jsonSentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceStringValue = this._lnkActivateBoxLink.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in sentenceStringValue.Values)
                    {
                        jsonSentenceValues.Add(new
                        {
                            key = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    this._lnkActivateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(jsonSentenceValues);
                }
                // Unlike the Create link, the area name is the literal "AdministrativeDocuments"
                // instead of AREA_NAME, and two more arguments are sent: perspective and
                // initAction, each turned into a string with ToString when the link is built, so
                // later changes to the Model do not reach this link.
                this._lnkActivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = "AdministrativeDocuments",
                    ControllerName = "AdministrativeDocumentTemplateManagementBulkAction",
                    ActionName = "Activate",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                Name = "prevCtxUrl",
                                Value = this.Model.CurrentUrl
                            },
                            new MVCViewArgument() {
                                Name = "prevCtxLbl",
                                Value = this.Model.CurrentPageName
                            },
                            new MVCViewArgument() {
                                Name = "perspective",
                                Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                            },
                            new MVCViewArgument() {
                                Name = "initAction",
                                Value = new StringValueWrapper(this.Model.InitAction.ToString())
                            }})
                });
                // Stored in ViewData under its Id for the view.
                this.ViewData["lnkActivateBoxLink"] = this._lnkActivateBoxLink;
                // The key is the bulk action controller name joined to Activate, the same pair the
                // trigger redirects to.
                base.GetServiceActionConfiguration(new List<string>() {
                        "AdministrativeDocumentTemplateManagementBulkAction.Activate"}, this._lnkActivateBoxLink);
            }
        }

        /// <summary>
        /// Builds the "Deactivate" link; it mirrors the Activate link and differs only in label,
        /// Id, action name, ViewData key and service action key.
        /// </summary>
        public virtual void InitializeDeactivateBoxLinkElement()
        {
            if (this._lnkDeactivateBoxLink == null)
            {
                StringValueWrapper stringValue1 = new StringValueWrapper("Deactivate");
                this._lnkDeactivateBoxLink = new MVCViewLink("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.lnkDeactivateBoxLink")
                {
                    Controller = this,
                    Id = "lnkDeactivateBoxLink",
                    HelpText = stringValue1,
                    Title = stringValue1,
                    Text = stringValue1,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        return false;
                    })
                };
                // Sentence values are serialized only for a format wrapper text, as in the other
                // links.
                if (this._lnkDeactivateBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> jsonSentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceStringValue = this._lnkDeactivateBoxLink.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in sentenceStringValue.Values)
                    {
                        jsonSentenceValues.Add(new
                        {
                            key = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    this._lnkDeactivateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(jsonSentenceValues);
                }
                // Redirects to the bulk action controller's Deactivate action with the same four
                // arguments as Activate, perspective and initAction again fixed as strings at
                // build time.
                this._lnkDeactivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = "AdministrativeDocuments",
                    ControllerName = "AdministrativeDocumentTemplateManagementBulkAction",
                    ActionName = "Deactivate",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                Name = "prevCtxUrl",
                                Value = this.Model.CurrentUrl
                            },
                            new MVCViewArgument() {
                                Name = "prevCtxLbl",
                                Value = this.Model.CurrentPageName
                            },
                            new MVCViewArgument() {
                                Name = "perspective",
                                Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                            },
                            new MVCViewArgument() {
                                Name = "initAction",
                                Value = new StringValueWrapper(this.Model.InitAction.ToString())
                            }})
                });
                // Stored in ViewData under its Id for the view.
                this.ViewData["lnkDeactivateBoxLink"] = this._lnkDeactivateBoxLink;
                // The key pairs the bulk action controller with Deactivate, matching the trigger's
                // target.
                base.GetServiceActionConfiguration(new List<string>() {
                        "AdministrativeDocumentTemplateManagementBulkAction.Deactivate"}, this._lnkDeactivateBoxLink);
            }
        }

        /// <summary>
        /// Builds an empty table cell 2% wide under the boxes row; it has no child elements.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            // Built once; later calls keep the existing cell and its width.
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                    Width = new Unit("2%"),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
            }
        }

        /// <summary>
        /// Builds the 32% wide cell under the boxes row that holds the "Views" link box.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                    Width = new Unit("32%"),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                // A new child collection is assigned before anything is added, and the null guard
                // ensures this runs only on the first call, so the box is added exactly once.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the Views box first, since the next line adds that field to the cell's
                // children.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }

        /// <summary>
        /// Builds the "Views" link box with the four perspective links; its parent is the folders
        /// cell field as it stands at this moment.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            // The guard keeps the four links from being added to Fields again on later calls.
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {
                StringValueWrapper stringValue1 = new StringValueWrapper("");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
                    HelpText = stringValue1,
                    Title = stringValue1,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) =>
                    {
                        // The folder name is ignored and the label is returned as given, wrapped
                        // in a StringValueWrapper.
                        return new StringValueWrapper(folderLabel);
                    }
                };
                // All four perspective initializers run before the Fields.Add calls so that none
                // of the added fields is null.
                this.InitializeLastModifiedPerspectiveBoxLinkElement();
                this.InitializeAllPerspectiveBoxLinkElement();
                this.InitializeActivePerspectiveBoxLinkElement();
                this.InitializeInactivePerspectiveBoxLinkElement();
                // The empty title from the initializer block is replaced with "Views".
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
                // Links are added as Last Modified, All, Active, Inactive, which is their order in
                // Fields.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkLastModifiedPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkAllPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkActivePerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkInactivePerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Builds the "Last Modified" perspective link, which asks this same management
        /// controller's Folder action for the LastModified folder through an AJAX request.
        /// </summary>
        public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
        {
            // Built once per controller instance; a later call leaves the existing link and its
            // click trigger as they are.
            if (this._lnkLastModifiedPerspectiveBoxLink == null)
            {
                StringValueWrapper stringValue1 = new StringValueWrapper("Last Modified");
                this._lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.lnkLastModifiedPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkLastModifiedPerspectiveBoxLink",
                    HelpText = stringValue1,
                    Title = stringValue1,
                    Text = stringValue1,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        return false;
                    })
                };
                // Sentence values are serialized only when the text is a format wrapper, the same
                // as for the action links.
                if (this._lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> jsonSentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceStringValue = this._lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in sentenceStringValue.Values)
                    {
                        jsonSentenceValues.Add(new
                        {
                            key = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    this._lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(jsonSentenceValues);
                }
                // Unlike the redirect triggers, this is a call trigger: an AJAX GET to the Folder
                // action with the form blocked while it runs, and no Controller set on the trigger
                // itself.
                this._lnkLastModifiedPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AdministrativeDocumentTemplateManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                // perspective and initAction are captured as strings from the
                                // Model when the link is built; folderName is the constant
                                // "LastModified" that picks the folder.
                                Name = "perspective",
                                Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                            },
                            new MVCViewArgument() {
                                Name = "initAction",
                                Value = new StringValueWrapper(this.Model.InitAction.ToString())
                            },
                            new MVCViewArgument() {
                                Name = "folderName",
                                Value = new StringValueWrapper("LastModified")
                            }})
                });
                // Stored in ViewData under its Id for the view.
                this.ViewData["lnkLastModifiedPerspectiveBoxLink"] = this._lnkLastModifiedPerspectiveBoxLink;
                // The key adds the folder name as a third part after controller and action, so
                // each folder link has its own key.
                base.GetServiceActionConfiguration(new List<string>() {
                        "AdministrativeDocumentTemplateManagement.Folder.LastModified"}, this._lnkLastModifiedPerspectiveBoxLink);
            }
        }
    }
}
