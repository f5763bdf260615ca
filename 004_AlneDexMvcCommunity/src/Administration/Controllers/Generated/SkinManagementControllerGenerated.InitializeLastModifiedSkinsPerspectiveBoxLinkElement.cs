/*
 * Builds the view elements of the skin management page on demand. There are four folder links
 * (last modified, all, active and inactive skins), a table cell with a tools link box, and a 2%
 * separator cell. Each element Initialize method creates its element only while its backing field
 * is null, so repeated calls reuse the same instance. Each link gets a click trigger that makes an
 * AJAX GET to the SkinManagement Folder action, is published in ViewData under its Id, and is
 * passed to GetServiceActionConfiguration with a matching key. InitializeElements runs the base
 * setup, then the main form, then the advanced-search flag, grid state, extra folders and the
 * after-initialize hook, in that fixed order.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Collections;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using StarterSTSLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Translator.Mvc;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.ReferenceData.Mvc;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Mvc.Community.Administration.Models;


    public abstract partial class SkinManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Administration.Models.SkinManagementModel>
    {
        #region Methods

        #region Elements Initialize Methods

        /// <summary>
        /// Initializes the LastModifiedSkinsPerspectiveBoxLink element.
        /// </summary>
        public virtual void InitializeLastModifiedSkinsPerspectiveBoxLinkElement()
        {
            // The null guard makes the method idempotent: a second call leaves the existing link
            // untouched instead of building a new one and adding a second OnClick trigger.
            if (_lnkLastModifiedSkinsPerspectiveBoxLink == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same label, and changing the wrapper changes all three.
                var innerOfLnkLastModifiedSkinsPerspectiveBoxLinkText = new StringValueWrapper("Last Modified Skins");
                // The Id below is also used as the ViewData key, so the two literals must stay
                // identical for the view to find the link.
                _lnkLastModifiedSkinsPerspectiveBoxLink = new MVCViewLink("Community.Administration.SkinManagement.lnkLastModifiedSkinsPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = @"lnkLastModifiedSkinsPerspectiveBoxLink",
                    HelpText = innerOfLnkLastModifiedSkinsPerspectiveBoxLinkText,
                    Title = innerOfLnkLastModifiedSkinsPerspectiveBoxLinkText,
                    Text = innerOfLnkLastModifiedSkinsPerspectiveBoxLinkText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // This branch runs only when the Text wrapper is a StringFormatValueWrapper. Each
                // of its Values becomes an object with an empty sentence and a placeholder, and
                // the list is serialized into the data-sentencevalues attribute. For example,
                // Values holding "x" and then an empty item produce [{sentence:"",
                // placeholder:"x"}, {sentence:"", placeholder:""}].
                if (_lnkLastModifiedSkinsPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var stringFormatValueWrapper = (_lnkLastModifiedSkinsPerspectiveBoxLink.Text as StringFormatValueWrapper);
                    foreach (var item in stringFormatValueWrapper.Values)
                    {
                        // An item without a value still adds an entry with an empty placeholder,
                        // so the list keeps one entry per value, in the same order.
                        values.Add(new { sentence = string.Empty, placeholder = item.HasValue ? item.Value : string.Empty });
                    }
                    _lnkLastModifiedSkinsPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // When clicked, the link calls the Folder action of SkinManagement in this area by
                // AJAX GET and blocks the form meanwhile. The perspective and initAction arguments
                // are read from Model and turned into strings now, at initialization, so Model
                // must be set before this runs, and later changes to it are not reflected in the
                // link.
                _lnkLastModifiedSkinsPerspectiveBoxLink.OnClick.Add(
                new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "SkinManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },new MVCViewArgument() { Name = "folderName", Value = new StringValueWrapper("LastModifiedSkins") } }),
                }
                );
                // The view looks the link up in ViewData under this key.
                ViewData[@"lnkLastModifiedSkinsPerspectiveBoxLink"] = _lnkLastModifiedSkinsPerspectiveBoxLink;
                // The configuration key combines controller, action and the folderName argument,
                // "SkinManagement.Folder" plus "LastModifiedSkins", so it stays in step with the
                // trigger's folder.
                GetServiceActionConfiguration(new string[] { "SkinManagement.Folder.LastModifiedSkins" }, _lnkLastModifiedSkinsPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Initializes the AllSkinsPerspectiveBoxLink element.
        /// </summary>
        public virtual void InitializeAllSkinsPerspectiveBoxLinkElement()
        {
            // This follows the same lazy pattern as the last-modified link. Only the label, Id,
            // ViewData key, folderName argument and configuration key differ.
            if (_lnkAllSkinsPerspectiveBoxLink == null)
            {
                var innerOfLnkAllSkinsPerspectiveBoxLinkText = new StringValueWrapper("All Skins");
                _lnkAllSkinsPerspectiveBoxLink = new MVCViewLink("Community.Administration.SkinManagement.lnkAllSkinsPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = @"lnkAllSkinsPerspectiveBoxLink",
                    HelpText = innerOfLnkAllSkinsPerspectiveBoxLinkText,
                    Title = innerOfLnkAllSkinsPerspectiveBoxLinkText,
                    Text = innerOfLnkAllSkinsPerspectiveBoxLinkText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // The same sentence-values step applies: it runs only when Text is a
                // StringFormatValueWrapper, and writes one entry per value into
                // data-sentencevalues.
                if (_lnkAllSkinsPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var stringFormatValueWrapper = (_lnkAllSkinsPerspectiveBoxLink.Text as StringFormatValueWrapper);
                    foreach (var item in stringFormatValueWrapper.Values)
                    {
                        values.Add(new { sentence = string.Empty, placeholder = item.HasValue ? item.Value : string.Empty });
                    }
                    _lnkAllSkinsPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // The click trigger requests the "AllSkins" folder, with perspective and
                // initAction taken from Model at the time this runs.
                _lnkAllSkinsPerspectiveBoxLink.OnClick.Add(
                new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "SkinManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },new MVCViewArgument() { Name = "folderName", Value = new StringValueWrapper("AllSkins") } }),
                }
                );
                ViewData[@"lnkAllSkinsPerspectiveBoxLink"] = _lnkAllSkinsPerspectiveBoxLink;
                // The key suffix "AllSkins" matches the folderName argument above, so a change to
                // one needs the same change to the other.
                GetServiceActionConfiguration(new string[] { "SkinManagement.Folder.AllSkins" }, _lnkAllSkinsPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Initializes the ActiveSkinsPerspectiveBoxLink element.
        /// </summary>
        public virtual void InitializeActiveSkinsPerspectiveBoxLinkElement()
        {
            // Same guarded pattern, for the "Active Skins" label and the "ActiveSkins" folder.
            if (_lnkActiveSkinsPerspectiveBoxLink == null)
            {
                var innerOfLnkActiveSkinsPerspectiveBoxLinkText = new StringValueWrapper("Active Skins");
                _lnkActiveSkinsPerspectiveBoxLink = new MVCViewLink("Community.Administration.SkinManagement.lnkActiveSkinsPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = @"lnkActiveSkinsPerspectiveBoxLink",
                    HelpText = innerOfLnkActiveSkinsPerspectiveBoxLinkText,
                    Title = innerOfLnkActiveSkinsPerspectiveBoxLinkText,
                    Text = innerOfLnkActiveSkinsPerspectiveBoxLinkText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                if (_lnkActiveSkinsPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var stringFormatValueWrapper = (_lnkActiveSkinsPerspectiveBoxLink.Text as StringFormatValueWrapper);
                    foreach (var item in stringFormatValueWrapper.Values)
                    {
                        values.Add(new { sentence = string.Empty, placeholder = item.HasValue ? item.Value : string.Empty });
                    }
                    _lnkActiveSkinsPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // The arguments differ from the other three links only in the folderName value
                // "ActiveSkins".
                _lnkActiveSkinsPerspectiveBoxLink.OnClick.Add(
                new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "SkinManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },new MVCViewArgument() { Name = "folderName", Value = new StringValueWrapper("ActiveSkins") } }),
                }
                );
                ViewData[@"lnkActiveSkinsPerspectiveBoxLink"] = _lnkActiveSkinsPerspectiveBoxLink;
                // The configuration key for this link is "SkinManagement.Folder.ActiveSkins",
                // paired with its folderName.
                GetServiceActionConfiguration(new string[] { "SkinManagement.Folder.ActiveSkins" }, _lnkActiveSkinsPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Initializes the InactiveSkinsPerspectiveBoxLink element.
        /// </summary>
        public virtual void InitializeInactiveSkinsPerspectiveBoxLinkElement()
        {
            // Same guarded pattern, for the "Inactive Skins" label and the "InactiveSkins" folder.
            if (_lnkInactiveSkinsPerspectiveBoxLink == null)
            {
                var innerOfLnkInactiveSkinsPerspectiveBoxLinkText = new StringValueWrapper("Inactive Skins");
                _lnkInactiveSkinsPerspectiveBoxLink = new MVCViewLink("Community.Administration.SkinManagement.lnkInactiveSkinsPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = @"lnkInactiveSkinsPerspectiveBoxLink",
                    HelpText = innerOfLnkInactiveSkinsPerspectiveBoxLinkText,
                    Title = innerOfLnkInactiveSkinsPerspectiveBoxLinkText,
                    Text = innerOfLnkInactiveSkinsPerspectiveBoxLinkText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                if (_lnkInactiveSkinsPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var stringFormatValueWrapper = (_lnkInactiveSkinsPerspectiveBoxLink.Text as StringFormatValueWrapper);
                    foreach (var item in stringFormatValueWrapper.Values)
                    {
                        values.Add(new { sentence = string.Empty, placeholder = item.HasValue ? item.Value : string.Empty });
                    }
                    _lnkInactiveSkinsPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Clicking sends the same AJAX GET to Folder as the other links, with folderName
                // "InactiveSkins".
                _lnkInactiveSkinsPerspectiveBoxLink.OnClick.Add(
                new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "SkinManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },new MVCViewArgument() { Name = "folderName", Value = new StringValueWrapper("InactiveSkins") } }),
                }
                );
                ViewData[@"lnkInactiveSkinsPerspectiveBoxLink"] = _lnkInactiveSkinsPerspectiveBoxLink;
                // The key "SkinManagement.Folder.InactiveSkins" pairs with the folderName used in
                // the trigger above.
                GetServiceActionConfiguration(new string[] { "SkinManagement.Folder.InactiveSkins" }, _lnkInactiveSkinsPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Initializes the MainTableRowBottomCell1FormBoxesSeparatorCell2 element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            // The cell is built once and then reused. Its ParentElement is read from the boxes-row
            // field at this moment, so if that row has not been built yet, the reference stays
            // null.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                // This cell is 2% wide, and only its ParentElement links it to the row. This
                // method does not add it to the row's ChildElements.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
                    Width = new System.Web.UI.WebControls.Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };
            }
        }

        /// <summary>
        /// Initializes the MainTableRowBottomCell1FormBoxesBoxToolsCell element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                // The tools cell is 32% wide. Its field is assigned before the box is initialized,
                // so the box can take this cell as its parent.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
                    Width = new System.Web.UI.WebControls.Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };
                // The child collection is created fresh here, so the tools box becomes the cell's
                // first and only child.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements =
                    new MVCViewElementCollection<MVCViewElement>();
                // This call must come before the Add below. Otherwise the box field could still be
                // null when it is added. If the box already exists, its own null guard makes this
                // call reuse it.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                // The box is added only inside the cell's null guard, so repeated calls do not add
                // it twice.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }

        /// <summary>
        /// Initializes the MainTableRowBottomCell1FormBoxesBoxToolsCellBoxTools element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                // ParentElement reads the tools cell field, so this method should run after that
                // field is set, as the cell method does. Called on its own first, the box would
                // keep a null parent.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Community.Administration.SkinManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
                    HelpText = new StringValueWrapper(@""),
                    Title = new StringValueWrapper(@"")
                };
                // The empty Title set in the initializer is replaced here, so the box ends with
                // the title "Tools" while its HelpText stays empty.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
            }
        }

        /// <summary>
        /// Initializes the elements used on the <see cref="Controller"/>.
        /// </summary>
        public override void InitializeElements()
        {
            // Base initialization runs first, and the steps below depend on the state it leaves.
            base.InitializeElements();
            // The main form is built before the search widget field is read below, and that field
            // must be non-null by then.
            InitializeMainFormElement();
            // DisplayAdvancedParams holds a nullable flag. When it has no value, the widget keeps
            // its own ShowAdvancedSearch setting; true or false overrides it.
            if (Model.DisplayAdvancedParams.Value.HasValue)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            }
            // Grid state, extra folders and the after-initialize hook run only after the elements
            // and the search flag are in place, in this order.
            SetGridState();
            AddExtraFolders();
            OnAfterInitializeElements();
        }
        #endregion
        #endregion

    }
}
