/*
 * Builds the bottom row of the skin management page's main form table, once per controller
 * instance. The row holds an options link box, a views link box and a tools cell, with spacer
 * cells between them, and every element is kept in a controller field. The row initializer creates
 * the row and then calls each cell initializer and adds the cell it produced. Each cell
 * initializer creates its box widget, and the box initializer builds its links and adds them to
 * its Fields. Each method returns at once when its field is already set, and the links read Model
 * while they are being built, so Model must be populated before the first call.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using System.Drawing.Imaging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Maps;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Logging;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Contracts.Model;
using AlneDex.Services.Community.Contracts.Services;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    public abstract partial class SkinManagementControllerGenerated : CommunityManagementControllerBase<SkinManagementModel>
    {
        /// <summary>
        /// Adds five cells to Cells in this order: options, separator, folders, separator, tools.
        /// Every Add sits inside this method's own null guard, so a second call never adds a cell
        /// twice.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                // The row is assigned to its field before any cell initializer runs, because each
                // cell copies this field into its ParentElement when it is constructed and would
                // otherwise copy null.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblForm,
                    Cells = new MVCViewTableCellCollection()
                };
                
                // The Add comes after the cell initializer and outside that initializer's guard,
                // so a cell that was already built by an earlier direct call is still attached
                // here.
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
                
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
                
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
                
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
                
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
		}
		/// <summary>
		/// Builds the options cell at 32% of the row width and places the options link box in it.
		/// The shown widths add up to 32% + 2% + 32% = 66% before the second separator and the
		/// tools cell.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
				// ChildElements is created here because the box is added to it as soon as the box
				// exists.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
					Width = new Unit("32%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
                
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }
        /// <summary>
        /// Builds the box titled Options, which lists the Create, Activate and Deactivate links.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
				// A single wrapper first serves as both HelpText and Title. Title is replaced
				// further down, while HelpText keeps this wrapper.
				var boxLabelValue = new StringValueWrapper("");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("Community.Administration.SkinManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                    HelpText = boxLabelValue,
                    Title = boxLabelValue
				};
                
                // The three link initializers must run before the Fields.Add calls below, because
                // those calls read the link fields that the initializers set.
                InitializeCreateBoxLinkElement();
                InitializeActivateBoxLinkElement();
                InitializeDeactivateBoxLinkElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
                // The links go into Fields in this order: Create, Activate, Deactivate.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCreateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkActivateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeactivateBoxLink);
            }
        }
        /// <summary>
        /// Builds the Create link, whose click redirects to the Update action of SkinEdition in the
        /// Community release.
        /// </summary>
        public virtual void InitializeCreateBoxLinkElement()
        {
            if (_lnkCreateBoxLink == null)
            {
				var lblValue = "Create";
				// Text, Title and HelpText all share this one wrapper instance.
				var lblLinkValue = new StringValueWrapper(lblValue);
				_lnkCreateBoxLink = new MVCViewLink("Community.Administration.SkinManagement.lnkCreateBoxLink")
				{
					Controller = this,
					Id = "lnkCreateBoxLink",
					HelpText = lblLinkValue,
					Title = lblLinkValue,
					Text = lblLinkValue,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				
                // This branch runs only when the runtime type of Text is StringFormatValueWrapper.
                // It turns each format value into a pair with an empty Key, and a missing value
                // becomes an empty string. For example, values "x" and an absent value give
                // [{Key:"",Value:"x"},{Key:"",Value:""}], which is serialized into the
                // data-sentencevalues attribute.
                if (_lnkCreateBoxLink.Text is StringFormatValueWrapper)
                {
                    var pairList = new List<object>();
                    var wrapper = _lnkCreateBoxLink.Text as StringFormatValueWrapper;
                    foreach (var value in wrapper.Values)
                    {
                        pairList.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    _lnkCreateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(pairList);
                }
                // The redirect passes the current URL and page name as prevCtxUrl and prevCtxLbl.
                // Both are read from Model while this link is being built, so Model must not be
                // null at this point.
                _lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "SkinEdition",
                    ActionName = "Update",
                    ReleaseName = "Community",
                    Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl },
                    new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName }
				)
                });
                // Stores the link in ViewData under its own Id, so the view can look it up by that
                // key.
                ViewData["lnkCreateBoxLink"] = _lnkCreateBoxLink;
                // The action key "SkinEdition.Update" names the same controller and action as the
                // click trigger above.
                GetServiceActionConfiguration(new List<string>() { 
                    "SkinEdition.Update"
                 }, _lnkCreateBoxLink);
            }
        }
        /// <summary>
        /// Builds the Activate link for the bulk action controller. Unlike Create, it sets no
        /// ReleaseName on its trigger and sends perspective and initAction as well.
        /// </summary>
        public virtual void InitializeActivateBoxLinkElement()
        {
            if (_lnkActivateBoxLink == null)
            {
				var lblValue = "Activate";
				var lblLinkValue = new StringValueWrapper(lblValue);
				_lnkActivateBoxLink = new MVCViewLink("Community.Administration.SkinManagement.lnkActivateBoxLink")
				{
					Controller = this,
					Id = "lnkActivateBoxLink",
					HelpText = lblLinkValue,
					Title = lblLinkValue,
					Text = lblLinkValue,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				
                if (_lnkActivateBoxLink.Text is StringFormatValueWrapper)
                {
                    var pairList = new List<object>();
                    var wrapper = _lnkActivateBoxLink.Text as StringFormatValueWrapper;
                    foreach (var value in wrapper.Values)
                    {
                        pairList.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    _lnkActivateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(pairList);
                }
                // CurrentPerspective and InitAction are turned into strings once, here. The null
                // guard keeps this link afterwards, so later changes to those Model values do not
                // reach its arguments.
                _lnkActivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "SkinManagementBulkAction",
                    ActionName = "Activate",
                    Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl },
                    new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName },
                    new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                    new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }
				)
                });
                // Registers the link in ViewData under the key that equals its Id.
                ViewData["lnkActivateBoxLink"] = _lnkActivateBoxLink;
                GetServiceActionConfiguration(new List<string>() { 
                    "SkinManagementBulkAction.Activate"
                 }, _lnkActivateBoxLink);
            }
        }
        /// <summary>
        /// Builds the Deactivate link. It mirrors Activate, and only its label, its action name and
        /// its action key differ.
        /// </summary>
        public virtual void InitializeDeactivateBoxLinkElement()
        {
            if (_lnkDeactivateBoxLink == null)
            {
				var lblValue = "Deactivate";
				var lblLinkValue = new StringValueWrapper(lblValue);
				_lnkDeactivateBoxLink = new MVCViewLink("Community.Administration.SkinManagement.lnkDeactivateBoxLink")
				{
					Controller = this,
					Id = "lnkDeactivateBoxLink",
					HelpText = lblLinkValue,
					Title = lblLinkValue,
					Text = lblLinkValue,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				
                if (_lnkDeactivateBoxLink.Text is StringFormatValueWrapper)
                {
                    var pairList = new List<object>();
                    var wrapper = _lnkDeactivateBoxLink.Text as StringFormatValueWrapper;
                    foreach (var value in wrapper.Values)
                    {
                        pairList.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    _lnkDeactivateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(pairList);
                }
                _lnkDeactivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "SkinManagementBulkAction",
                    ActionName = "Deactivate",
                    Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl },
                    new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName },
                    new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                    new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }
				)
                });
                ViewData["lnkDeactivateBoxLink"] = _lnkDeactivateBoxLink;
                GetServiceActionConfiguration(new List<string>() { 
                    "SkinManagementBulkAction.Deactivate"
                 }, _lnkDeactivateBoxLink);
            }
        }
		/// <summary>
		/// Builds the first spacer cell at 2% width. It gets no ChildElements collection and holds
		/// no content here.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
					Width = new Unit("2%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
			}
		}
		/// <summary>
		/// Builds the folders cell at 32% width and places the views link box in it.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
					Width = new Unit("32%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
                
                // The box field is read after its initializer has run, so that field is set before
                // it is added to ChildElements.
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }
        /// <summary>
        /// Builds the box titled Views for the skin perspective links. Its TranslatedTextFunction
        /// ignores the folder name and wraps the folder label unchanged, so "active" with the label
        /// "Active skins" yields "Active skins".
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {
				// As in the options box, one wrapper starts out as both HelpText and Title, and
				// only Title is replaced below.
				var boxLabelValue = new StringValueWrapper("");
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("Community.Administration.SkinManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
                    HelpText = boxLabelValue,
                    Title = boxLabelValue,
						ReleaseName = "Community",
					TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
				};
                
                // All four perspective link initializers run before any of them is added, so that
                // every field read by the Add calls below is set first.
                InitializeLastModifiedSkinsPerspectiveBoxLinkElement();
                InitializeAllSkinsPerspectiveBoxLinkElement();
                InitializeActiveSkinsPerspectiveBoxLinkElement();
                InitializeInactiveSkinsPerspectiveBoxLinkElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
                // The links go into Fields in this order: last modified, all, active, inactive.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedSkinsPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllSkinsPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkActiveSkinsPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkInactiveSkinsPerspectiveBoxLink);
            }
        }
    }
}
