/*
 * Builds the view elements for four folder links (Last Modified, All, Active, Inactive), a
 * separator cell, a tools cell with its link box, and the top-level element setup of the page.
 * Each Initialize method first checks its backing field and returns at once if the element already
 * exists, so the element is created once and later calls reuse it. Each folder link gets an Ajax
 * GET trigger to the Folder action of AdInstanceManagement. The trigger carries the model's
 * perspective, init action and campaign id plus a fixed folder name. The link is then placed in
 * ViewData and passed to GetServiceActionConfiguration with a folder-specific key.
 * InitializeElements runs the base setup, the main form, the advanced-search flag, grid state,
 * extra folders and the after-initialize hook, in that order.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.ObjectModel;
using AlneDex.Mvc.Community.Advertising.Controllers;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Services.Community.Contracts.OperationContracts;
using AlneDex.Services.Community.Contracts.DataContracts;
using AlneDex.Services.Community.Contracts.Services;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdInstanceManagementControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementModel>
    {
        #region ViewElementsEvents

        /// <summary>Initializes the 'LastModifiedPerspectiveBoxLink' link element.</summary>
        public virtual void InitializeLastModifiedPerspectiveBoxLinkElement() {
            // The null check makes the method safe to call more than once. Without it, a second
            // call would build a new link, replace the stored one and drop any triggers or
            // attributes already added to it.
            if (this._lnkLastModifiedPerspectiveBoxLink != null)
                return;
            // One wrapper instance is shared by HelpText, Title and Text, so the tooltip, title
            // and visible text all read "Last Modified".
            StringValueWrapper stringValueWrapper1 = new StringValueWrapper("Last Modified");
            this._lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("Community.Advertising.AdInstanceManagement.lnkLastModifiedPerspectiveBoxLink") {
                Controller = (MVCControllerBase) this,
                Id = "lnkLastModifiedPerspectiveBoxLink",
                HelpText = (IValueWrapper<string>) stringValueWrapper1,
                Title = (IValueWrapper<string>) stringValueWrapper1,
                Text = (IValueWrapper<string>) stringValueWrapper1,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };
            // This branch runs only when the link text is a StringFormatValueWrapper. It then
            // turns each format value into an entry with an empty Message and that value, or an
            // empty string when the value has none. The list is written as JSON into the
            // data-sentencevalues HTML attribute.
            if (_lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper)
            {
                var sentence = new List<object>();
                var stringFormatValueWrapper = _lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatValueWrapper.Values)
                    sentence.Add(new { Message = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                _lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence);
            }
            // The trigger reads Model.CurrentPerspective, Model.InitAction and
            // Model.SearchCriteria.Value while this method runs, so the model and its search
            // criteria must be set before the call. Perspective and init action are turned into
            // strings at that moment. folderName "LastModified" tells the Folder action which
            // folder was picked.
            this._lnkLastModifiedPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger() {
                AreaName = AREA_NAME,
                ControllerName = "AdInstanceManagement",
                ActionName = "Folder",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection() {
		new MVCViewArgument { Name = "perspective", Value = (IMVCViewArgumentValue)new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
		new MVCViewArgument { Name = "initAction", Value = (IMVCViewArgumentValue)new StringValueWrapper(this.Model.InitAction.ToString()) },
		new MVCViewArgument { Name = "campaignId", Value = (IMVCViewArgumentValue)this.Model.SearchCriteria.Value.CampaignId },
		new MVCViewArgument { Name = "folderName", Value = (IMVCViewArgumentValue)new StringValueWrapper("LastModified") }
	            }
            });
            // The ViewData key matches the link Id, which lets the view find and render this
            // instance.
            ViewData["lnkLastModifiedPerspectiveBoxLink"] = _lnkLastModifiedPerspectiveBoxLink;
            // Runs last, after Id, texts and the click trigger are all set. The key names the
            // Folder action with the LastModified folder.
            GetServiceActionConfiguration(new[] { "AdInstanceManagement.Folder.LastModified" }, this._lnkLastModifiedPerspectiveBoxLink);
        }

        /// <summary>Initializes the 'AllPerspectiveBoxLink' link element.</summary>
        public virtual void InitializeAllPerspectiveBoxLinkElement() {
            // Same once-only guard as the other links; a repeat call leaves the existing All link
            // and its single trigger as they are.
            if (this._lnkAllPerspectiveBoxLink != null)
                return;
            // The shared wrapper makes the help text, title and text all "All".
            StringValueWrapper stringValueWrapper1 = new StringValueWrapper("All");
            this._lnkAllPerspectiveBoxLink = new MVCViewLink("Community.Advertising.AdInstanceManagement.lnkAllPerspectiveBoxLink") {
                Controller = (MVCControllerBase) this,
                Id = "lnkAllPerspectiveBoxLink",
                HelpText = (IValueWrapper<string>) stringValueWrapper1,
                Title = (IValueWrapper<string>) stringValueWrapper1,
                Text = (IValueWrapper<string>) stringValueWrapper1,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };
            // Exports format values into data-sentencevalues the same way as the other folder
            // links, only when Text is a StringFormatValueWrapper.
            if (_lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper)
            {
                var sentence = new List<object>();
                var stringFormatValueWrapper = _lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatValueWrapper.Values)
                    sentence.Add(new { Message = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                _lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence);
            }
            // Same Folder trigger as the other links, built from the same model values. Only the
            // folderName argument, "All", differs.
            this._lnkAllPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger() {
                AreaName = AREA_NAME,
                ControllerName = "AdInstanceManagement",
                ActionName = "Folder",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection() {
		new MVCViewArgument { Name = "perspective", Value = (IMVCViewArgumentValue)new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
		new MVCViewArgument { Name = "initAction", Value = (IMVCViewArgumentValue)new StringValueWrapper(this.Model.InitAction.ToString()) },
		new MVCViewArgument { Name = "campaignId", Value = (IMVCViewArgumentValue)this.Model.SearchCriteria.Value.CampaignId },
		new MVCViewArgument { Name = "folderName", Value = (IMVCViewArgumentValue)new StringValueWrapper("All") }
	            }
            });
            // Published in ViewData under its own Id.
            ViewData["lnkAllPerspectiveBoxLink"] = _lnkAllPerspectiveBoxLink;
            // Configuration key for the All folder.
            GetServiceActionConfiguration(new[] { "AdInstanceManagement.Folder.All" }, this._lnkAllPerspectiveBoxLink);
        }

        /// <summary>Initializes the 'ActivePerspectiveBoxLink' link element.</summary>
        public virtual void InitializeActivePerspectiveBoxLinkElement() {
            // Once-only guard for the Active link.
            if (this._lnkActivePerspectiveBoxLink != null)
                return;
            // The shared wrapper makes the help text, title and text all "Active".
            StringValueWrapper stringValueWrapper1 = new StringValueWrapper("Active");
            this._lnkActivePerspectiveBoxLink = new MVCViewLink("Community.Advertising.AdInstanceManagement.lnkActivePerspectiveBoxLink") {
                Controller = (MVCControllerBase) this,
                Id = "lnkActivePerspectiveBoxLink",
                HelpText = (IValueWrapper<string>) stringValueWrapper1,
                Title = (IValueWrapper<string>) stringValueWrapper1,
                Text = (IValueWrapper<string>) stringValueWrapper1,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };
            // Format-value export, same as the other links.
            if (_lnkActivePerspectiveBoxLink.Text is StringFormatValueWrapper)
            {
                var sentence = new List<object>();
                var stringFormatValueWrapper = _lnkActivePerspectiveBoxLink.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatValueWrapper.Values)
                    sentence.Add(new { Message = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                _lnkActivePerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence);
            }
            // Folder trigger with folderName "Active"; perspective, init action and campaign id
            // come from the model at call time.
            this._lnkActivePerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger() {
                AreaName = AREA_NAME,
                ControllerName = "AdInstanceManagement",
                ActionName = "Folder",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection() {
		new MVCViewArgument { Name = "perspective", Value = (IMVCViewArgumentValue)new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
		new MVCViewArgument { Name = "initAction", Value = (IMVCViewArgumentValue)new StringValueWrapper(this.Model.InitAction.ToString()) },
		new MVCViewArgument { Name = "campaignId", Value = (IMVCViewArgumentValue)this.Model.SearchCriteria.Value.CampaignId },
		new MVCViewArgument { Name = "folderName", Value = (IMVCViewArgumentValue)new StringValueWrapper("Active") }
	            }
            });
            // Published in ViewData under its own Id.
            ViewData["lnkActivePerspectiveBoxLink"] = _lnkActivePerspectiveBoxLink;
            // Configuration key for the Active folder.
            GetServiceActionConfiguration(new[] { "AdInstanceManagement.Folder.Active" }, this._lnkActivePerspectiveBoxLink);
        }

        /// <summary>Initializes the 'InactivePerspectiveBoxLink' link element.</summary>
        public virtual void InitializeInactivePerspectiveBoxLinkElement() {
            // Once-only guard for the Inactive link.
            if (this._lnkInactivePerspectiveBoxLink != null)
                return;
            // The shared wrapper makes the help text, title and text all "Inactive".
            StringValueWrapper stringValueWrapper1 = new StringValueWrapper("Inactive");
            this._lnkInactivePerspectiveBoxLink = new MVCViewLink("Community.Advertising.AdInstanceManagement.lnkInactivePerspectiveBoxLink") {
                Controller = (MVCControllerBase) this,
                Id = "lnkInactivePerspectiveBoxLink",
                HelpText = (IValueWrapper<string>) stringValueWrapper1,
                Title = (IValueWrapper<string>) stringValueWrapper1,
                Text = (IValueWrapper<string>) stringValueWrapper1,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };
            // Format-value export, same as the other links.
            if (_lnkInactivePerspectiveBoxLink.Text is StringFormatValueWrapper)
            {
                var sentence = new List<object>();
                var stringFormatValueWrapper = _lnkInactivePerspectiveBoxLink.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatValueWrapper.Values)
                    sentence.Add(new { Message = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                _lnkInactivePerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence);
            }
            // Folder trigger with folderName "Inactive", built like the other three.
            this._lnkInactivePerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger() {
                AreaName = AREA_NAME,
                ControllerName = "AdInstanceManagement",
                ActionName = "Folder",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection() {
		new MVCViewArgument { Name = "perspective", Value = (IMVCViewArgumentValue)new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
		new MVCViewArgument { Name = "initAction", Value = (IMVCViewArgumentValue)new StringValueWrapper(this.Model.InitAction.ToString()) },
		new MVCViewArgument { Name = "campaignId", Value = (IMVCViewArgumentValue)this.Model.SearchCriteria.Value.CampaignId },
		new MVCViewArgument { Name = "folderName", Value = (IMVCViewArgumentValue)new StringValueWrapper("Inactive") }
	            }
            });
            // Published in ViewData under its own Id.
            ViewData["lnkInactivePerspectiveBoxLink"] = _lnkInactivePerspectiveBoxLink;
            // Configuration key for the Inactive folder.
            GetServiceActionConfiguration(new[] { "AdInstanceManagement.Folder.Inactive" }, this._lnkInactivePerspectiveBoxLink);
        }

        /// <summary>Cell to add a separator</summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element() {
            // Once-only guard for the separator cell.
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 != null)
                return;
            // ParentElement reads the boxes-row field as it stands now. If that row has not been
            // initialized yet, the cell's parent is null. The 2% width keeps a thin gap beside the
            // tools cell.
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell(null) {
                Controller = (MVCControllerBase) this,
                Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
                Width = new Unit("2%"),
                ParentElement = (MVCViewElement) this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
            };
        }

        /// <summary>Cell to add the tools box</summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement() {
            // Once-only guard; a repeat call also skips adding the tools box a second time.
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell != null)
                return;
            // The cell takes 32% of the boxes row. Its parent is read from the row field, so that
            // row should exist first.
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null) {
                Controller = (MVCControllerBase) this,
                Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
                Width = new Unit("32%"),
                ParentElement = (MVCViewElement) this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
            };
            // A new child collection is created here, before the box is added, so the Add call
            // below has a collection to add to.
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Order matters: the box's ParentElement reads the tools-cell field, which was
            // assigned just above. If this call came before the cell was built, the box would get
            // a null parent.
            InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
            // If the box already existed, the guard in its initializer returns early, and the
            // existing instance is added here.
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
        }

        /// <summary>Initializes the 'BoxTools' linkbox element.</summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement() {
            // Once-only guard for the tools link box.
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools != null)
                return;
            // The empty wrapper is shared by HelpText and Title at construction.
            StringValueWrapper stringValueWrapper1 = new StringValueWrapper("");
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Community.Advertising.AdInstanceManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools") {
                Controller = (MVCControllerBase) this,
                Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                ParentElement = (MVCViewElement) this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
                HelpText = (IValueWrapper<string>) stringValueWrapper1,
                Title = (IValueWrapper<string>) stringValueWrapper1
            };
            // Title is then swapped for its own "Tools" wrapper. HelpText keeps the empty wrapper,
            // so the box shows a title but no help text.
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
        }
        #endregion //ViewElementsEvents
        #region MainEvents

        /// <summary>Initializes all the elements of the view</summary>
        public override void InitializeElements() {
            // The base initialization runs before any element of this controller is built.
            base.InitializeElements();
            // The main form setup comes before the widget access below, which reads a
            // search-widget field.
            InitializeMainFormElement();
            // The advanced-search flag is copied only when the model holds a value. When
            // DisplayAdvancedParams has no value, the widget keeps whatever ShowAdvancedSearch it
            // already has.
            if (Model.DisplayAdvancedParams.Value.HasValue)
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            // Grid state is applied after the form and its elements exist.
            SetGridState();
            // Extra folders are added after the grid state is set.
            AddExtraFolders();
            // The after-initialize hook runs last, so overrides see every element created above.
            OnAfterInitializeElements();
        }

        #endregion //MainEvents
    }
}
