/*
 * Builds, on first request, part of the bottom row of the ad-instance management page: an
 * "Options" link box with Create, Activate, Deactivate and Delete links, a narrow spacer cell, and
 * a cell holding a "Views" link box of perspective links. Each Initialize method checks its
 * backing field and constructs the element only while that field is still null, so repeated calls
 * reuse one instance and never add children twice. Box and cell methods first call the
 * initializers of their children and then add the resulting instances, so that order of calls is
 * required. Each of the four action links built here gets a redirect trigger whose route arguments
 * come from the controller's Model. Each is also published in ViewData under its Id and passed to
 * GetServiceActionConfiguration with the controller and action it targets.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System.Collections.Generic;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Grids;

	using System.Web.UI;
	using System.Web.UI.WebControls;
	using Fenlalio.CommonLibrary.Common.Security;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.Security;

    using AlneDex.Mvc.Community.Advertising.Models;
    using AlneDex.Mvc.Community.Advertising.Controllers;

    public abstract partial class AdInstanceManagementControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementModel>
    {
        /// <summary>
        /// Builds the "Options" link box inside the options cell. ParentElement is read from the
        /// cell field when the box is constructed, so the cell is expected to exist before this
        /// runs. If it does not, the box keeps a null parent and, because of the null guard, is
        /// never rebuilt with one.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            // The null guard makes the method idempotent: the first call builds and fills the box,
            // and later calls return at once, so the four links are never added to Fields a second
            // time.
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // One empty wrapper is shared by HelpText and Title. Title is replaced near the
                // end of this block, so only HelpText keeps the empty text.
                StringValueWrapper defaultHelpText = new StringValueWrapper("");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("Community.Advertising.AdInstanceManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                    HelpText = defaultHelpText,
                    Title = defaultHelpText
                    };
                
                                // The four link initializers must run before the Fields.Add calls
                                // below, or those calls would receive null fields. Each
                                // initializer is itself null-guarded, so links already built by an
                                // earlier call are reused rather than replaced.
                                this.InitializeCreateBoxLinkElement();
                                this.InitializeActivateBoxLinkElement();
                                this.InitializeDeactivateBoxLinkElement();
                                this.InitializeDeleteBoxLinkElement();
                
                // Setting Title after construction swaps the shared empty wrapper for "Options"
                // without affecting HelpText.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
                // The Add calls place the links into Fields in the order Create, Activate,
                // Deactivate, Delete.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkCreateBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkActivateBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkDeactivateBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkDeleteBoxLink);
            }
        }

        /// <summary>
        /// Creates the Create link, whose click redirects to the AdInstanceEdit controller's Create
        /// action. It carries the campaign from the current search criteria, the current page's URL
        /// and the current page's name.
        /// </summary>
        public virtual void InitializeCreateBoxLinkElement()
        {
            if (this._lnkCreateBoxLink == null)
            {
                // A single wrapper supplies HelpText, Title and the visible Text, so changing this
                // label changes all three.
                StringValueWrapper createTooltipText = new StringValueWrapper("Create");
                this._lnkCreateBoxLink = new MVCViewLink("Community.Advertising.AdInstanceManagement.lnkCreateBoxLink")
                    {
                        Controller = this,
                        Id = "lnkCreateBoxLink",
                        HelpText = createTooltipText,
                        Title = createTooltipText,
                        Text = createTooltipText,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                    };


// Runs only when Text is a StringFormatValueWrapper. Each of its Values becomes an entry with an
// empty ContextKey and that value as ContextValue, with an empty string used when the value has
// none. The list is then serialized into the data-sentencevalues HTML attribute. For example,
// values "A" and an unset value produce two entries whose ContextValue are "A" and an empty
// string.
if (this._lnkCreateBoxLink.Text is StringFormatValueWrapper) {
    var sentenceValues = new List<object>();
    StringFormatValueWrapper sentenceWrapper = this._lnkCreateBoxLink.Text as StringFormatValueWrapper;
    foreach (var value in sentenceWrapper.Values)
    {
        sentenceValues.Add(
            new { 
                ContextKey = string.Empty, 
                ContextValue = value.HasValue ? value.Value : string.Empty
            }
        );
    }
    this._lnkCreateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }


                // The trigger arguments read Model.SearchCriteria.Value.CampaignId,
                // Model.CurrentUrl and Model.CurrentPageName while the link is being built. Model
                // and its SearchCriteria must therefore be set before this method is first called,
                // and a null in that chain throws here.
                this._lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "AdInstanceEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument
                        {
                            Name = "campaignId",

Value = this.Model.SearchCriteria.Value.CampaignId,

                        },
                        new MVCViewArgument
                        {
                            Name = "prevCtxUrl",

Value = this.Model.CurrentUrl,

                        },
                        new MVCViewArgument
                        {
                            Name = "prevCtxLbl",

Value = this.Model.CurrentPageName,

                        })
                });

                // Publishes this exact link instance in ViewData under the same key as its Id, so
                // a view can fetch it by that name.
                this.ViewData["lnkCreateBoxLink"] = this._lnkCreateBoxLink;

                // Receives the same "AdInstanceEdit.Create" controller.action pair that the
                // trigger targets. If the redirect target changes, this name has to change with it
                // to stay matched.
                GetServiceActionConfiguration(
                    new string[]{
                        "AdInstanceEdit.Create",
                    },
                    this._lnkCreateBoxLink);
            }
        }

        /// <summary>
        /// Creates the Activate link, which redirects to the AdInstanceManagementBulkAction
        /// controller's Activate action. The Deactivate and Delete methods below follow the same
        /// steps and differ only in label, ids, action name and service action name.
        /// </summary>
        public virtual void InitializeActivateBoxLinkElement()
        {
            if (this._lnkActivateBoxLink == null)
            {
                // Despite its name, createTooltipText holds "Activate" here, and it feeds
                // HelpText, Title and Text alike.
                StringValueWrapper createTooltipText = new StringValueWrapper("Activate");
                this._lnkActivateBoxLink = new MVCViewLink("Community.Advertising.AdInstanceManagement.lnkActivateBoxLink")
                    {
                        Controller = this,
                        Id = "lnkActivateBoxLink",
                        HelpText = createTooltipText,
                        Title = createTooltipText,
                        Text = createTooltipText,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                    };


// Applies the same sentence-value serialization as the Create link, this time to this link's Text.
if (this._lnkActivateBoxLink.Text is StringFormatValueWrapper) {
    var sentenceValues = new List<object>();
    StringFormatValueWrapper sentenceWrapper = this._lnkActivateBoxLink.Text as StringFormatValueWrapper;
    foreach (var value in sentenceWrapper.Values)
    {
        sentenceValues.Add(
            new { 
                ContextKey = string.Empty, 
                ContextValue = value.HasValue ? value.Value : string.Empty
            }
        );
    }
    this._lnkActivateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }


                // The bulk-action arguments add perspective and initAction to the Create link's
                // set and list campaignId last. CurrentPerspective and InitAction are converted to
                // strings with ToString when the link is built, so the link carries the values
                // current at that moment.
                this._lnkActivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "AdInstanceManagementBulkAction",
                    ActionName = "Activate",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument
                        {
                            Name = "prevCtxUrl",

Value = this.Model.CurrentUrl,

                        },
                        new MVCViewArgument
                        {
                            Name = "prevCtxLbl",

Value = this.Model.CurrentPageName,

                        },
                        new MVCViewArgument
                        {
                            Name = "perspective",

Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),

                        },
                        new MVCViewArgument
                        {
                            Name = "initAction",

Value = new StringValueWrapper(this.Model.InitAction.ToString()),

                        },
                        new MVCViewArgument
                        {
                            Name = "campaignId",

Value = this.Model.SearchCriteria.Value.CampaignId,

                        })
                });

                // Exposed to views under the key "lnkActivateBoxLink", which matches its Id.
                this.ViewData["lnkActivateBoxLink"] = this._lnkActivateBoxLink;

                // The service action name mirrors the trigger's controller and action and must
                // stay in step with them.
                GetServiceActionConfiguration(
                    new string[]{
                        "AdInstanceManagementBulkAction.Activate",
                    },
                    this._lnkActivateBoxLink);
            }
        }

        /// <summary>
        /// Creates the Deactivate link, which sends the same five arguments as Activate to the
        /// bulk-action controller's Deactivate action.
        /// </summary>
        public virtual void InitializeDeactivateBoxLinkElement()
        {
            if (this._lnkDeactivateBoxLink == null)
            {
                StringValueWrapper createTooltipText = new StringValueWrapper("Deactivate");
                this._lnkDeactivateBoxLink = new MVCViewLink("Community.Advertising.AdInstanceManagement.lnkDeactivateBoxLink")
                    {
                        Controller = this,
                        Id = "lnkDeactivateBoxLink",
                        HelpText = createTooltipText,
                        Title = createTooltipText,
                        Text = createTooltipText,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                    };


// Uses the same optional data-sentencevalues serialization as the other links.
if (this._lnkDeactivateBoxLink.Text is StringFormatValueWrapper) {
    var sentenceValues = new List<object>();
    StringFormatValueWrapper sentenceWrapper = this._lnkDeactivateBoxLink.Text as StringFormatValueWrapper;
    foreach (var value in sentenceWrapper.Values)
    {
        sentenceValues.Add(
            new { 
                ContextKey = string.Empty, 
                ContextValue = value.HasValue ? value.Value : string.Empty
            }
        );
    }
    this._lnkDeactivateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }


                // As with Activate, CampaignId is read through Model.SearchCriteria.Value, which
                // must be non-null when this runs.
                this._lnkDeactivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "AdInstanceManagementBulkAction",
                    ActionName = "Deactivate",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument
                        {
                            Name = "prevCtxUrl",

Value = this.Model.CurrentUrl,

                        },
                        new MVCViewArgument
                        {
                            Name = "prevCtxLbl",

Value = this.Model.CurrentPageName,

                        },
                        new MVCViewArgument
                        {
                            Name = "perspective",

Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),

                        },
                        new MVCViewArgument
                        {
                            Name = "initAction",

Value = new StringValueWrapper(this.Model.InitAction.ToString()),

                        },
                        new MVCViewArgument
                        {
                            Name = "campaignId",

Value = this.Model.SearchCriteria.Value.CampaignId,

                        })
                });

                // Exposed to views under "lnkDeactivateBoxLink".
                this.ViewData["lnkDeactivateBoxLink"] = this._lnkDeactivateBoxLink;

                // Matches the trigger target "AdInstanceManagementBulkAction.Deactivate".
                GetServiceActionConfiguration(
                    new string[]{
                        "AdInstanceManagementBulkAction.Deactivate",
                    },
                    this._lnkDeactivateBoxLink);
            }
        }

        /// <summary>
        /// Creates the Delete link, which sends the same five arguments to the bulk-action
        /// controller's Delete action. This method only configures the redirect and deletes nothing
        /// itself.
        /// </summary>
        public virtual void InitializeDeleteBoxLinkElement()
        {
            if (this._lnkDeleteBoxLink == null)
            {
                StringValueWrapper createTooltipText = new StringValueWrapper("Delete");
                this._lnkDeleteBoxLink = new MVCViewLink("Community.Advertising.AdInstanceManagement.lnkDeleteBoxLink")
                    {
                        Controller = this,
                        Id = "lnkDeleteBoxLink",
                        HelpText = createTooltipText,
                        Title = createTooltipText,
                        Text = createTooltipText,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                    };


// Uses the same optional data-sentencevalues serialization as the other links.
if (this._lnkDeleteBoxLink.Text is StringFormatValueWrapper) {
    var sentenceValues = new List<object>();
    StringFormatValueWrapper sentenceWrapper = this._lnkDeleteBoxLink.Text as StringFormatValueWrapper;
    foreach (var value in sentenceWrapper.Values)
    {
        sentenceValues.Add(
            new { 
                ContextKey = string.Empty, 
                ContextValue = value.HasValue ? value.Value : string.Empty
            }
        );
    }
    this._lnkDeleteBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }


                // perspective and initAction are captured as strings here, exactly as in Activate
                // and Deactivate.
                this._lnkDeleteBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "AdInstanceManagementBulkAction",
                    ActionName = "Delete",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument
                        {
                            Name = "prevCtxUrl",

Value = this.Model.CurrentUrl,

                        },
                        new MVCViewArgument
                        {
                            Name = "prevCtxLbl",

Value = this.Model.CurrentPageName,

                        },
                        new MVCViewArgument
                        {
                            Name = "perspective",

Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),

                        },
                        new MVCViewArgument
                        {
                            Name = "initAction",

Value = new StringValueWrapper(this.Model.InitAction.ToString()),

                        },
                        new MVCViewArgument
                        {
                            Name = "campaignId",

Value = this.Model.SearchCriteria.Value.CampaignId,

                        })
                });

                // Exposed to views under "lnkDeleteBoxLink".
                this.ViewData["lnkDeleteBoxLink"] = this._lnkDeleteBoxLink;

                // Matches the trigger target "AdInstanceManagementBulkAction.Delete".
                GetServiceActionConfiguration(
                    new string[]{
                        "AdInstanceManagementBulkAction.Delete",
                    },
                    this._lnkDeleteBoxLink);
            }
        }

        /// <summary>
        /// Creates a 2% wide spacer cell in the boxes row; it is given no child elements.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                // ParentElement reads the boxes-row field at this point, so the row must already
                // be built for the cell to get a parent.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                    Width = new Unit("2%"),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };
            }
        }

        /// <summary>
        /// Creates the 32% wide cell that holds the "Views" folder box.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                    Width = new Unit("32%"),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };

                // ChildElements gets a fresh collection before the box is built and added. The box
                // initializer runs only after this cell field is assigned, so the box's
                // ParentElement points at this cell.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                // Adds whatever instance the box field holds. If the box was built by an earlier
                // call, that existing instance is the one added.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }

        /// <summary>
        /// Builds the "Views" link box that holds the four perspective links, using the same null
        /// guard and initialize-then-add order as the Options box.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {
                StringValueWrapper defaultHelpText = new StringValueWrapper("");
                // Unlike the Options box, this one sets ReleaseName to "Community" and a
                // TranslatedTextFunction that ignores folderName and wraps folderLabel unchanged.
                // For example, ("x", "Active") yields "Active".
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("Community.Advertising.AdInstanceManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
                    HelpText = defaultHelpText,
                    Title = defaultHelpText,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
                };

                // The perspective links are initialized first so the Fields.Add calls below
                // receive built instances. Title becomes "Views" afterwards, which leaves HelpText
                // empty.
                this.InitializeLastModifiedPerspectiveBoxLinkElement();
                this.InitializeAllPerspectiveBoxLinkElement();
                this.InitializeActivePerspectiveBoxLinkElement();
                this.InitializeInactivePerspectiveBoxLinkElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
                // The links enter Fields in the order LastModified, All, Active, Inactive.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkLastModifiedPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkAllPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkActivePerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkInactivePerspectiveBoxLink);
            }
        }
    }
}
