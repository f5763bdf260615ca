/*
 * Lazily builds parts of the page redirection management screen's element tree: the Scheduled and
 * Expired links in the folders box, two cells of the bottom boxes row, and the Tools link box
 * inside one of them. Each Initialize method builds its element only while the backing field is
 * null, so repeated calls reuse the cached element until CleanElements sets the fields back to
 * null. InitializeElements runs the base setup, builds the main form, applies the model's
 * advanced-search flag, grid state and extra folders, and then calls the after-initialize hook.
 * The three placeholder methods map the model's current perspective and a placeholder key to a
 * grid title, help text and tooltip, and return null for any key other than "GridTitle".
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.CustomValidatationAttribute;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Mvc.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Columns;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.SVG;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Items;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.Mvc.Community.Tendering.Translation;
    
    
    ///<summary>
    ///The generated code for the page controller PageRedirectionManagementController.
    ///</summary>
    public abstract partial class PageRedirectionManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.PageRedirectionManagementModel>
    {
        /// <summary>
        /// Builds the Scheduled perspective link, whose click reloads the Folder action with
        /// folderName "Scheduled" over AJAX, then registers it in ViewData and passes it with its
        /// service-action key to GetServiceActionConfiguration.
        /// </summary>
        public virtual void InitializeScheduledPerspectiveBoxLinkElement()
        {
            // The null check makes this idempotent: a second call keeps the existing link and its
            // single OnClick trigger instead of adding another one. Only CleanElements clears the
            // field.
            if ((this._lnkScheduledPerspectiveBoxLink == null))
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same "Scheduled" string.
                StringValueWrapper perspectiveBoxLinkSentenceWrapper = new StringValueWrapper("Scheduled");
                // The constructor argument is the sentence code for the link, and Id becomes its
                // element id and its ViewData key.
                this._lnkScheduledPerspectiveBoxLink = new MVCViewLink("Community.Tendering.PageRedirectionManagement.lnkScheduledPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkScheduledPerspectiveBoxLink",
                    HelpText = perspectiveBoxLinkSentenceWrapper,
                    Title = perspectiveBoxLinkSentenceWrapper,
                    Text = perspectiveBoxLinkSentenceWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // This branch runs only when Text is a StringFormatValueWrapper. It turns each
                // format value into a {Code, Value} pair for the data-sentencevalues HTML
                // attribute.
                if (this._lnkScheduledPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> attrSentenceValues = new List<object>();
                    foreach (IValueWrapper<string> sourceItem in (this._lnkScheduledPerspectiveBoxLink.Text as StringFormatValueWrapper).Values)
                    {
                        // Code is always empty here. A wrapper without a value contributes an
                        // empty string rather than null, so the serialized array has one entry per
                        // format value.
                        attrSentenceValues.Add(new
                        {
                            Code = string.Empty,
                            Value = sourceItem.HasValue ? sourceItem.Value : string.Empty
                        });
                    }
                    this._lnkScheduledPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attrSentenceValues);
                }
                // OnClick is the link's own trigger collection, so adding to this local adds
                // directly to the link.
                MVCViewElementTriggerCollection triggers = this._lnkScheduledPerspectiveBoxLink.OnClick;
                {
                    // Describes a GET call to the Folder action of PageRedirectionManagement in
                    // this controller's area. It goes over AJAX and blocks the form while the
                    // request runs.
                    MVCViewElementCallActionTrigger trigger = new MVCViewElementCallActionTrigger();
                    trigger.AreaName = AREA_NAME;
                    trigger.ControllerName = "PageRedirectionManagement";
                    trigger.ActionName = "Folder";
                    trigger.UseAjax = true;
                    trigger.BlockForm = true;
                    trigger.Method = HttpVerbs.Get;
                    // The perspective and initAction values are read from the model and turned
                    // into strings now, not at click time. Example: with CurrentPerspective set to
                    // Active, the link sends perspective "Active", folderName "Scheduled" and the
                    // model's InitAction string. A later model change reaches the link only after
                    // CleanElements and a rebuild.
                    trigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                    {
                        Name = "perspective",
                        Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                    }, new MVCViewArgument()
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(this.Model.InitAction.ToString())
                    }, new MVCViewArgument()
                    {
                        Name = "folderName",
                        Value = new StringValueWrapper("Scheduled")
                    });
                    triggers.Add(trigger);
                    // Stores the link under its Id, "lnkScheduledPerspectiveBoxLink", so code
                    // reading ViewData can reach the same instance.
                    ViewData[this._lnkScheduledPerspectiveBoxLink.Id] = this._lnkScheduledPerspectiveBoxLink;
                    // The key joins controller, action and folder name, matching the values given
                    // to the trigger above.
                    GetServiceActionConfiguration(new string[] {
                            "PageRedirectionManagement.Folder.Scheduled"}, this._lnkScheduledPerspectiveBoxLink);
                }
            }
        }
        
        /// <summary>
        /// Mirrors the Scheduled link. Only the id, sentence code, displayed text, folderName
        /// argument ("Expired") and service-action key differ.
        /// </summary>
        public virtual void InitializeExpiredPerspectiveBoxLinkElement()
        {
            if ((this._lnkExpiredPerspectiveBoxLink == null))
            {
                // As with the Scheduled link, one wrapper feeds help text, title and text alike.
                StringValueWrapper perspectiveBoxLinkSentenceWrapper = new StringValueWrapper("Expired");
                this._lnkExpiredPerspectiveBoxLink = new MVCViewLink("Community.Tendering.PageRedirectionManagement.lnkExpiredPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkExpiredPerspectiveBoxLink",
                    HelpText = perspectiveBoxLinkSentenceWrapper,
                    Title = perspectiveBoxLinkSentenceWrapper,
                    Text = perspectiveBoxLinkSentenceWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // Runs only when Text is a StringFormatValueWrapper, and then writes the format
                // values to data-sentencevalues.
                if (this._lnkExpiredPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> attrSentenceValues = new List<object>();
                    foreach (IValueWrapper<string> sourceItem in (this._lnkExpiredPerspectiveBoxLink.Text as StringFormatValueWrapper).Values)
                    {
                        attrSentenceValues.Add(new
                        {
                            Code = string.Empty,
                            Value = sourceItem.HasValue ? sourceItem.Value : string.Empty
                        });
                    }
                    this._lnkExpiredPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attrSentenceValues);
                }
                // Adding to this collection puts the trigger straight onto the Expired link's
                // click event.
                MVCViewElementTriggerCollection triggers = this._lnkExpiredPerspectiveBoxLink.OnClick;
                {
                    MVCViewElementCallActionTrigger trigger = new MVCViewElementCallActionTrigger();
                    trigger.AreaName = AREA_NAME;
                    trigger.ControllerName = "PageRedirectionManagement";
                    trigger.ActionName = "Folder";
                    trigger.UseAjax = true;
                    trigger.BlockForm = true;
                    trigger.Method = HttpVerbs.Get;
                    // The arguments are fixed when the link is built from the model state at that
                    // moment, plus the constant folder name "Expired".
                    trigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                    {
                        Name = "perspective",
                        Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                    }, new MVCViewArgument()
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(this.Model.InitAction.ToString())
                    }, new MVCViewArgument()
                    {
                        Name = "folderName",
                        Value = new StringValueWrapper("Expired")
                    });
                    triggers.Add(trigger);
                    // ViewData key is "lnkExpiredPerspectiveBoxLink", the link's Id.
                    ViewData[this._lnkExpiredPerspectiveBoxLink.Id] = this._lnkExpiredPerspectiveBoxLink;
                    // The key follows the same controller.action.folder pattern as the trigger:
                    // PageRedirectionManagement, Folder, Expired.
                    GetServiceActionConfiguration(new string[] {
                            "PageRedirectionManagement.Folder.Expired"}, this._lnkExpiredPerspectiveBoxLink);
                }
            }
        }
        
        /// <summary>
        /// Builds an empty spacer cell, 2% wide, in the bottom boxes row. It has no children, and
        /// nothing here adds it to the row's children.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null))
            {
                // ParentElement copies the current value of the boxes-row field. If the row has
                // not been built yet, the cell's parent stays null even after the row is built
                // later.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
                    Width = new System.Web.UI.WebControls.Unit("2%"),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
            }
        }
        
        /// <summary>
        /// Builds the 32%-wide cell that holds the Tools link box, and creates and attaches that
        /// box as its only child here.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null))
            {
                // The cell must be assigned to its field before the child is initialized, because
                // the child reads this field for its own ParentElement.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
                    Width = new System.Web.UI.WebControls.Unit("32%"),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                // A fresh child collection is created before the child is added, so the cell
                // starts with just the Tools box.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the Tools box field is already set from an earlier run, this call leaves it
                // alone and the existing box is added below.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }
        
        /// <summary>
        /// Builds the Tools link box widget, with the boxes-row tools cell as its parent.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null))
            {
                // An empty-string wrapper is shared by HelpText and Title when the widget is
                // created.
                StringValueWrapper boxLinkSentenceWrapper = new StringValueWrapper("");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Community.Tendering.PageRedirectionManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
                    HelpText = boxLinkSentenceWrapper,
                    Title = boxLinkSentenceWrapper
                };
                // Title is then replaced with its own "Tools" wrapper, while HelpText keeps the
                // empty shared wrapper.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
            }
        }
        
        /// <summary>
        /// The order matters: the element tree must exist before the search widget, grid state and
        /// extra folders are set on it, and the after-initialize hook sees the finished tree.
        /// </summary>
        public override void InitializeElements()
        {
            // Base initialization runs first, so its setup is in place before this page's elements
            // are built.
            base.InitializeElements();
            // Builds the main form and, through it, the nested elements, including the search
            // widget used on the next lines.
            this.InitializeMainFormElement();
            // DisplayAdvancedParams.Value holds a nullable bool. When it has no value, the search
            // widget keeps whatever ShowAdvancedSearch it was given when built.
            if(this.Model.DisplayAdvancedParams.Value.HasValue) {
                // This needs the search widget field to have been set by
                // InitializeMainFormElement, or the assignment fails on a null reference.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            }
            // Grid state is applied after the form exists, so the grid elements it works on are
            // already in place.
            this.SetGridState();
            // Extra folders are added once the standard perspective links are built.
            this.AddExtraFolders();
            
            // Hook for further changes, called last so it works on the fully built elements.
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Returns the grid title text for the current perspective when key is "GridTitle". Every
        /// other key, and any perspective without a case, falls through to null.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Each case has the same shape. For a "GridTitle" key it returns the upper-case
            // perspective name, and it also sets the element's sentence code when an element is
            // passed.
            switch(this.Model.CurrentPerspective) {
                case PageRedirectionManagementPerspectiveEnum.LastModified:
                    if (key == "GridTitle")
                    {
                        // With no element there is nothing to tag, so only the text is returned.
                        // The sentence code is set only when an element is given.
                        if (element == null)
                        {
                            return new StringValueWrapper("LAST MODIFIED");
                        }
                        // Example: for LastModified with an element, the element's sentence code
                        // becomes "...LastModified_GridTitle" and the result is "LAST MODIFIED".
                        element.SetSentenceCode("Community.Tendering.PageRedirectionManagement.LastModified_GridTitle");
                        return new StringValueWrapper("LAST MODIFIED");
                    }
                    // Breaking out of the switch leads to the null return at the end, which is how
                    // keys other than "GridTitle" are reported.
                    break;
                case PageRedirectionManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        if (element == null)
                        {
                            return new StringValueWrapper("ALL");
                        }
                        element.SetSentenceCode("Community.Tendering.PageRedirectionManagement.All_GridTitle");
                        return new StringValueWrapper("ALL");
                    }
                    break;
                case PageRedirectionManagementPerspectiveEnum.Active:
                    if (key == "GridTitle")
                    {
                        if (element == null)
                        {
                            return new StringValueWrapper("ACTIVE");
                        }
                        element.SetSentenceCode("Community.Tendering.PageRedirectionManagement.Active_GridTitle");
                        return new StringValueWrapper("ACTIVE");
                    }
                    break;
                case PageRedirectionManagementPerspectiveEnum.Canceled:
                    if (key == "GridTitle")
                    {
                        if (element == null)
                        {
                            return new StringValueWrapper("CANCELED");
                        }
                        // Example: a Canceled perspective with an element tags it
                        // "...Canceled_GridTitle" and returns "CANCELED". Without an element, the
                        // same text comes back untagged.
                        element.SetSentenceCode("Community.Tendering.PageRedirectionManagement.Canceled_GridTitle");
                        return new StringValueWrapper("CANCELED");
                    }
                    break;
                case PageRedirectionManagementPerspectiveEnum.Scheduled:
                    if (key == "GridTitle")
                    {
                        if (element == null)
                        {
                            return new StringValueWrapper("SCHEDULED");
                        }
                        element.SetSentenceCode("Community.Tendering.PageRedirectionManagement.Scheduled_GridTitle");
                        return new StringValueWrapper("SCHEDULED");
                    }
                    break;
                case PageRedirectionManagementPerspectiveEnum.Expired:
                    if (key == "GridTitle")
                    {
                        if (element == null)
                        {
                            return new StringValueWrapper("EXPIRED");
                        }
                        element.SetSentenceCode("Community.Tendering.PageRedirectionManagement.Expired_GridTitle");
                        return new StringValueWrapper("EXPIRED");
                    }
                    break;
            }
            // Reached for any key other than "GridTitle", or for a perspective value that has no
            // case.
            return null;
        }
        
        /// <summary>
        /// For "GridTitle" it returns an empty-string wrapper for every listed perspective, and
        /// null otherwise. A caller can therefore tell a known key with no help text from an
        /// unknown key.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            switch(this.Model.CurrentPerspective) {
                case PageRedirectionManagementPerspectiveEnum.LastModified:
                    // Every perspective case gives the same empty result. Filling in help text for
                    // one perspective means changing only its case.
                    if (key == "GridTitle")
                    {
                        return new StringValueWrapper("");
                    }
                    break;
                case PageRedirectionManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        return new StringValueWrapper("");
                    }
                    break;
                case PageRedirectionManagementPerspectiveEnum.Active:
                    if (key == "GridTitle")
                    {
                        return new StringValueWrapper("");
                    }
                    break;
                case PageRedirectionManagementPerspectiveEnum.Canceled:
                    if (key == "GridTitle")
                    {
                        return new StringValueWrapper("");
                    }
                    break;
                case PageRedirectionManagementPerspectiveEnum.Scheduled:
                    if (key == "GridTitle")
                    {
                        return new StringValueWrapper("");
                    }
                    break;
                case PageRedirectionManagementPerspectiveEnum.Expired:
                    if (key == "GridTitle")
                    {
                        return new StringValueWrapper("");
                    }
                    break;
            }
            // Null means the key is not "GridTitle", or the perspective is not listed.
            return null;
        }
        
        /// <summary>
        /// Works like the help-text lookup: an empty wrapper for "GridTitle" under each listed
        /// perspective, null for anything else.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            switch(this.Model.CurrentPerspective) {
                case PageRedirectionManagementPerspectiveEnum.LastModified:
                    if (key == "GridTitle")
                    {
                        return new StringValueWrapper("");
                    }
                    break;
                case PageRedirectionManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        return new StringValueWrapper("");
                    }
                    break;
                case PageRedirectionManagementPerspectiveEnum.Active:
                    if (key == "GridTitle")
                    {
                        return new StringValueWrapper("");
                    }
                    break;
                case PageRedirectionManagementPerspectiveEnum.Canceled:
                    if (key == "GridTitle")
                    {
                        return new StringValueWrapper("");
                    }
                    break;
                case PageRedirectionManagementPerspectiveEnum.Scheduled:
                    if (key == "GridTitle")
                    {
                        return new StringValueWrapper("");
                    }
                    break;
                case PageRedirectionManagementPerspectiveEnum.Expired:
                    if (key == "GridTitle")
                    {
                        return new StringValueWrapper("");
                    }
                    break;
            }
            // Null here means no tooltip is defined for this key and perspective.
            return null;
        }
        
        /// <summary>
        /// Resets every cached element field built for this page to null, so the next Initialize
        /// calls build new elements from the current model. ViewData entries stored earlier are not
        /// removed here. They are overwritten when the links are rebuilt and registered again.
        /// </summary>
        protected virtual void CleanElements()
        {
            // The main form comes first, though the order makes no difference since each line just
            // assigns null.
            this._frmMainForm = null;
            this._tblMainTable = null;
            this._tblMainTableTrRowTop = null;
            this._tblMainTableTrRowTopTdCell1 = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            this._tblMainTableTrRowMiddle = null;
            this._tblMainTableTrRowMiddleTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblForm = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            // The search input, date, status and button fields are cleared alongside the table
            // cells that contain them.
            this._txtAllWords2Search = null;
            this._txtAllWords2SearchAdvanced = null;
            this._txtId = null;
            this._txtTitle = null;
            this._dtmbActiveFrom = null;
            this._dtmbActiveUntil = null;
            this._selStatus = null;
            this._btnGoButton = null;
            this._btnSearchButton = null;
            this._lnkCollapseFields = null;
            this._lnkAdvancedSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            this._tblMainTableTrRowBottom = null;
            this._tblMainTableTrRowBottomTdCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TblForm = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
            // The action links in the options box are cleared, so their click triggers are built
            // again on the next initialization.
            this._lnkCreateBoxLink = null;
            this._lnkDeleteBoxLink = null;
            this._lnkCancelBoxLink = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            // The perspective links are cleared, so the next build reads CurrentPerspective and
            // InitAction again for their arguments.
            this._lnkLastModifiedPerspectiveBoxLink = null;
            this._lnkAllPerspectiveBoxLink = null;
            this._lnkActivePerspectiveBoxLink = null;
            this._lnkCanceledPerspectiveBoxLink = null;
            this._lnkScheduledPerspectiveBoxLink = null;
            this._lnkExpiredPerspectiveBoxLink = null;
            // Clearing these three fields lets the separator cell, tools cell and Tools box be
            // rebuilt together. Without that, the tools cell would re-add a stale box.
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }
    }
}
