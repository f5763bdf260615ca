/*
 * Builds, on first use, the view elements for the buyer catalog management page: a Deactivate
 * link, two cells in the form's boxes row, a "Views" link box and the folder links that fill it.
 * Each Initialize method creates its element only while its backing field is null, so later calls
 * reuse the same instance and never add triggers or children twice. Parent elements call their
 * children's initializers before attaching them: the folders cell builds the link box, and the box
 * builds four folder links and adds them to its Fields. Each link is also stored in ViewData under
 * its Id and passed to GetServiceActionConfiguration with its service action key. Trigger
 * arguments read Model values (current perspective, init action) when the element is built.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DataTable;
using Fenlalio.CommonLibrary.MVCViewElements.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Triggers;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.ProcurementProcedureDocuments.MetaModel.BLTemplateBLLibrary;
using AlneDex.ProcurementProcedureDocuments.MetaModel.BLTemplateBLLibrary.Entities;
using AlneDex.ProcurementProcedureDocuments.MetaModel.BLTemplateBLLibrary.Entities.BLElementsStructure;
using AlneDex.ProcurementProcedureDocuments.MetaModel.BLTemplateBLLibrary.ExportImport;
using AlneDex.ProcurementProcedureDocuments.MetaModel.BLTemplateBLLibrary.Helpers;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Web.Html;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;



	
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
    /// <summary>
    /// Generated Controller for <see cref="AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementModel" />Model
    /// </summary>
	public abstract partial class BuyerCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementModel>
	{           
        #region Methods
        /// <summary>
        /// Creates the Deactivate link once; clicking it redirects to the Deactivate action of the
        /// BuyerCatalogManagementBulkAction controller, passing the current URL, page name,
        /// perspective and init action as arguments.
        /// </summary>
        public virtual void InitializeDeactivateBoxLinkElement()
        {
			// The null guard keeps repeat calls from replacing the link or adding a second OnClick
			// trigger to it.
			if(_lnkDeactivateBoxLink == null)
			{
				// One wrapper instance serves as help text, title and visible text, so all three
				// show "Deactivate".
				var helpTextWrapper = new StringValueWrapper("Deactivate");
				var ctrl = this; 
				ctrl._lnkDeactivateBoxLink = new MVCViewLink("BusinessLine.Tendering.BuyerCatalogManagement.lnkDeactivateBoxLink") 
				{ 
					Controller = this, 
					Id = "lnkDeactivateBoxLink", 
					
					HelpText = helpTextWrapper,
					Title = helpTextWrapper,
					
					Text = helpTextWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false; })
				};
				// Text was just set to a StringValueWrapper, so this branch runs only if that type
				// is a StringFormatValueWrapper; when it runs, each format value becomes an entry
				// with an empty ValueHtmlId and its value, or an empty string when it has none.
				if(_lnkDeactivateBoxLink.Text is StringFormatValueWrapper)
				{
					var stringFormatValueWrapper = _lnkDeactivateBoxLink.Text as StringFormatValueWrapper;
					var listValuesWrapper = new List<object>();
					foreach(var value in stringFormatValueWrapper.Values)
					{
						listValuesWrapper.Add(new 
						{ 
							ValueHtmlId = String.Empty,
							Value = value.HasValue ?  value.Value : String.Empty
						});
					}
					// The list is serialized into the data-sentencevalues HTML attribute of the
					// link.
					_lnkDeactivateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listValuesWrapper);
				}
				// Perspective and InitAction are turned into plain strings here, so the link keeps
				// the values the Model had at build time even if the Model changes later.
				_lnkDeactivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "BuyerCatalogManagementBulkAction",
					ActionName = "Deactivate",
					Arguments = new MVCViewArgumentCollection(new []{ new MVCViewArgument() { Name = "prevCtxUrl" , Value = Model.CurrentUrl }
					,new MVCViewArgument() { Name = "prevCtxLbl" , Value = Model.CurrentPageName }
					,new MVCViewArgument() { Name = "perspective" , Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }
					,new MVCViewArgument() { Name = "initAction" , Value = new StringValueWrapper(Model.InitAction.ToString()) }
					 })
				});
				// Putting the link in ViewData under its Id lets the view fetch this same
				// instance.
				ViewData["lnkDeactivateBoxLink"] = _lnkDeactivateBoxLink;			
				// The key names the controller and action that the click targets.
				GetServiceActionConfiguration(new List<string> { "BuyerCatalogManagementBulkAction.Deactivate" }, _lnkDeactivateBoxLink);			
			}
        }
        /// <summary>
        /// Creates the narrow separator cell (2% wide) of the boxes row; it has no child elements.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
			// ParentElement is read only once, here, so if the boxes row field is still null at
			// this point, the cell keeps a null parent.
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
			{
				var ctrl = this; 
				ctrl._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell(null) 
				{ 
					Controller = this, 
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1", 
					
					Width = new Unit("2%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
			}
        }
        /// <summary>
        /// Creates the folders cell (32% wide) and places the link box in it as its only child.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
			{
				var ctrl = this; 
				ctrl._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell(null) 
				{ 
					Controller = this, 
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell", 
					
					Width = new Unit("32%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
				// The collection is created before the child is built so that the Add below has a
				// target.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Building the box first ensures its field is non-null when it is added; reversing
				// these two lines would add null.
				InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
			}
        }
        /// <summary>
        /// Creates the link box that lists the folder perspectives; TranslatedTextFunction ignores
        /// the folder name and returns the given label unchanged as the displayed text.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
			{
				var helpTextWrapper = new StringValueWrapper("");
				var ctrl = this; 
				ctrl._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("BusinessLine.Tendering.BuyerCatalogManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders") 
				{ 
					Controller = this, 
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders", 
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
					HelpText = helpTextWrapper,
					Title = helpTextWrapper,
				
					ReleaseName = "BusinessLine",
					TranslatedTextFunction = (folderName, folderLabel) => 
					{
						return new StringValueWrapper(folderLabel);
					}
					
				};
				// Each of these builds its link only if it does not exist yet, so links created
				// earlier are reused rather than rebuilt.
				InitializeLastModifiedBuyerCatalogsPerspectiveBoxLinkElement();
				InitializeAllBuyerCatalogsPerspectiveBoxLinkElement();
				InitializeActiveBuyerCatalogsPerspectiveBoxLinkElement();
				InitializeInactiveBuyerCatalogsPerspectiveBoxLinkElement();
				// This replaces the empty title set in the initializer; the help text stays empty.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
				// Fields keeps insertion order, so the box shows Last Modified, All, Active, then
				// Inactive.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedBuyerCatalogsPerspectiveBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllBuyerCatalogsPerspectiveBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkActiveBuyerCatalogsPerspectiveBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkInactiveBuyerCatalogsPerspectiveBoxLink);
			}
        }
        /// <summary>
        /// Creates the "Last Modified" folder link; clicking it makes an AJAX GET call to the
        /// Folder action of this same controller with folderName LastModifiedBuyerCatalogs,
        /// blocking the form while the call runs.
        /// </summary>
        public virtual void InitializeLastModifiedBuyerCatalogsPerspectiveBoxLinkElement()
        {
			// Same single-creation guard as the other elements; the box initializer depends on it
			// to avoid duplicate links.
			if(_lnkLastModifiedBuyerCatalogsPerspectiveBoxLink == null)
			{
				var helpTextWrapper = new StringValueWrapper("Last Modified Buyer Contract Instances");
				var ctrl = this; 
				ctrl._lnkLastModifiedBuyerCatalogsPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.BuyerCatalogManagement.lnkLastModifiedBuyerCatalogsPerspectiveBoxLink") 
				{ 
					Controller = this, 
					Id = "lnkLastModifiedBuyerCatalogsPerspectiveBoxLink", 
					
					HelpText = helpTextWrapper,
					Title = helpTextWrapper,
					
					Text = helpTextWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false; })
				};
				// Same conditional sentence-values handling as for the Deactivate link; with a
				// plain StringValueWrapper text, no attribute is written unless that type is a
				// StringFormatValueWrapper.
				if(_lnkLastModifiedBuyerCatalogsPerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					var stringFormatValueWrapper = _lnkLastModifiedBuyerCatalogsPerspectiveBoxLink.Text as StringFormatValueWrapper;
					var listValuesWrapper = new List<object>();
					foreach(var value in stringFormatValueWrapper.Values)
					{
						listValuesWrapper.Add(new 
						{ 
							ValueHtmlId = String.Empty,
							Value = value.HasValue ?  value.Value : String.Empty
						});
					}
					_lnkLastModifiedBuyerCatalogsPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listValuesWrapper);
				}
				// Unlike the Deactivate redirect, this trigger does not leave the page: UseAjax
				// and HttpVerbs.Get send a background request, and BlockForm blocks the form until
				// it completes.
				_lnkLastModifiedBuyerCatalogsPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					
					AreaName = AREA_NAME,
					ControllerName = "BuyerCatalogManagement",
					ActionName = "Folder",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new []{ new MVCViewArgument() { Name = "perspective" , Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }
					,new MVCViewArgument() { Name = "initAction" , Value = new StringValueWrapper(Model.InitAction.ToString()) }
					,new MVCViewArgument() { Name = "folderName" , Value = new StringValueWrapper("LastModifiedBuyerCatalogs") }
					 })
				});
				// Registered in ViewData so the view can render the same instance the box holds.
				ViewData["lnkLastModifiedBuyerCatalogsPerspectiveBoxLink"] = _lnkLastModifiedBuyerCatalogsPerspectiveBoxLink;			
				// The key adds the folder name to controller and action, so each folder link is
				// configured on its own.
				GetServiceActionConfiguration(new List<string> { "BuyerCatalogManagement.Folder.LastModifiedBuyerCatalogs" }, _lnkLastModifiedBuyerCatalogsPerspectiveBoxLink);			
			}
        }
        /// <summary>
        /// Creates the "All Buyer Contracts" folder link; it matches the Last Modified link except
        /// for its text, its folderName AllBuyerCatalogs and its service action key.
        /// </summary>
        public virtual void InitializeAllBuyerCatalogsPerspectiveBoxLinkElement()
        {
			if(_lnkAllBuyerCatalogsPerspectiveBoxLink == null)
			{
				var helpTextWrapper = new StringValueWrapper("All Buyer Contracts");
				var ctrl = this; 
				ctrl._lnkAllBuyerCatalogsPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.BuyerCatalogManagement.lnkAllBuyerCatalogsPerspectiveBoxLink") 
				{ 
					Controller = this, 
					Id = "lnkAllBuyerCatalogsPerspectiveBoxLink", 
					
					HelpText = helpTextWrapper,
					Title = helpTextWrapper,
					
					Text = helpTextWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false; })
				};
				if(_lnkAllBuyerCatalogsPerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					var stringFormatValueWrapper = _lnkAllBuyerCatalogsPerspectiveBoxLink.Text as StringFormatValueWrapper;
					var listValuesWrapper = new List<object>();
					foreach(var value in stringFormatValueWrapper.Values)
					{
						listValuesWrapper.Add(new 
						{ 
							ValueHtmlId = String.Empty,
							Value = value.HasValue ?  value.Value : String.Empty
						});
					}
					_lnkAllBuyerCatalogsPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listValuesWrapper);
				}
				// Perspective and InitAction are captured as strings at build time, as for the
				// other links; only the folderName argument sets this link apart.
				_lnkAllBuyerCatalogsPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					
					AreaName = AREA_NAME,
					ControllerName = "BuyerCatalogManagement",
					ActionName = "Folder",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new []{ new MVCViewArgument() { Name = "perspective" , Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }
					,new MVCViewArgument() { Name = "initAction" , Value = new StringValueWrapper(Model.InitAction.ToString()) }
					,new MVCViewArgument() { Name = "folderName" , Value = new StringValueWrapper("AllBuyerCatalogs") }
					 })
				});
				ViewData["lnkAllBuyerCatalogsPerspectiveBoxLink"] = _lnkAllBuyerCatalogsPerspectiveBoxLink;			
				// Configured under the AllBuyerCatalogs folder key, separate from the other folder
				// links.
				GetServiceActionConfiguration(new List<string> { "BuyerCatalogManagement.Folder.AllBuyerCatalogs" }, _lnkAllBuyerCatalogsPerspectiveBoxLink);			
			}
        }
        #endregion
	}
}
