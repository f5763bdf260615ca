/*
 * Lazily builds the "boxes" row of the form in the main table's bottom cell and the controls
 * inside it. InitializeMainTableRowBottomCell1FormBoxesElement creates the row and fills it with
 * five cells in order: options, first separator, folders, second separator and tools. The options
 * cell holds a link box widget titled "Options" with Create, Activate, Deactivate and Delete
 * links, and each link redirects to a controller action when clicked. Every initializer builds its
 * element only while the backing field is null, so repeated calls reuse what already exists. Each
 * element reads its parent's field when it is built, so the parent must be created first.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    public abstract partial class AdCampaignManagementControllerGenerated : CommunityManagementControllerBase<Models.AdCampaignManagementModel> 
    {
		#region FormBoxes Generation
		/// <summary>
		/// Builds the boxes row and its cells once; on later calls the null check skips everything,
		/// including the child initializers.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesElement() {
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
			{

				// ParentElement reads the form field at this moment, so the form must already be
				// initialized or the row keeps a null parent.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow() {
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
					ParentElement = _tblMainTableTrRowBottomTdCell1TblForm,
				};

    			
				// Each child initializer must run before its Add, because Add passes the field and
				// that field stays null until the initializer assigns it. The order of the Add
				// calls sets the order of the cells in the collection.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
				// The row field is already assigned at this point, so the cell built here gets the
				// row as its parent. A cell built earlier by a direct call keeps whatever parent
				// existed then, possibly null, because its own null check prevents a rebuild.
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

			};
		}

		/// <summary>
		/// Creates the options cell at 32% width and places the options link box in it as its only
		/// child.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement() {
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
			{

				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell() {
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
					Width = new Unit("32%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
				};

    			
				// The collection is created before the child is added; adding to a null
				// ChildElements would throw.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);

			};
		}

		/// <summary>
		/// Builds the link box widget that groups the four action links. The widget is constructed
		/// with empty help-text and title wrappers, and its title is replaced below.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement() {
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
			{
				StringValueWrapper _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions___helpText = new StringValueWrapper("");
				StringValueWrapper _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions___title = new StringValueWrapper("");

				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("Community.Advertising.AdCampaignManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions") {
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
					HelpText = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions___helpText,
					Title = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions___title,
				};

    			// All four links must exist before they are added to Fields. Each initializer is
    			// null-guarded, so a link created earlier is reused rather than rebuilt.
    			InitializeCreateBoxLinkElement();
				InitializeActivateBoxLinkElement();
				InitializeDeactivateBoxLinkElement();
				InitializeDeleteBoxLinkElement();
				// Replaces the empty title wrapper set in the initializer, so the rendered box is
				// headed "Options".
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");

				// The order of these four Add calls is the order of the links in the box's Fields:
				// Create, Activate, Deactivate, Delete.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCreateBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkActivateBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeactivateBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeleteBoxLink);

			};
		}

		/// <summary>
		/// Builds the Create link, which redirects to AdCampaignEdit.Create. Unlike the three
		/// bulk-action links, it carries only the return-context arguments.
		/// </summary>
		public virtual void InitializeCreateBoxLinkElement() {
			if (_lnkCreateBoxLink == null)
			{
				StringValueWrapper _lnkCreateBoxLink___helpText = new StringValueWrapper("Create");
				StringValueWrapper _lnkCreateBoxLink___title = new StringValueWrapper("Create");
				StringValueWrapper _lnkCreateBoxLink___text = new StringValueWrapper("Create");
				// The delegate is evaluated when the value is read and always yields false, so the
				// link opens in the same window.
				DelegateValueWrapper<bool> _lnkCreateBoxLink___OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
				{
	
					return false;
				});

				_lnkCreateBoxLink = new MVCViewLink("Community.Advertising.AdCampaignManagement.lnkCreateBoxLink") {
					Controller = this,
					Id = "lnkCreateBoxLink",
					HelpText = _lnkCreateBoxLink___helpText,
					Title = _lnkCreateBoxLink___title,
					Text = _lnkCreateBoxLink___text,
					OpenInNewWindow = _lnkCreateBoxLink___OpenInNewWindow,
				};

				// Runs only when Text is a StringFormatValueWrapper. Each of its format values
				// becomes an object with an empty Name and the value's string, or an empty string
				// when HasValue is false. The list is serialized with JsonHelper into the
				// data-sentencevalues HTML attribute; for example, two values "a" and an unset one
				// yield two entries with values "a" and "".
				if (_lnkCreateBoxLink.Text is StringFormatValueWrapper)
				{   
					List<object> sentencesObjects = new List<object>();
					StringFormatValueWrapper temp = _lnkCreateBoxLink.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceValue in temp.Values)
					{
						sentencesObjects.Add(new
						{
							Name = string.Empty,
							Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
						});
					}
					_lnkCreateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencesObjects);
				}
				
    			// On click the link redirects to AdCampaignEdit.Create in this controller's area.
    			// prevCtxUrl and prevCtxLbl pass the current page's URL and name to the target
    			// action.
    			_lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
					Controller = this,
					AreaName = AREA_NAME,
	  				ControllerName="AdCampaignEdit",
	  				ActionName="Create",
					Arguments = new MVCViewArgumentCollection { 
        				new MVCViewArgument () { Name = "prevCtxUrl", Value = Model.CurrentUrl }, 
        				new MVCViewArgument () { Name = "prevCtxLbl", Value = Model.CurrentPageName }, 
					}
				});
			
				// The ViewData key equals the link's Id, so a view can fetch the same instance by
				// that name.
				ViewData["lnkCreateBoxLink"] = _lnkCreateBoxLink;
				// The action key is given in "Controller.Action" form and matches the redirect
				// target above.
				GetServiceActionConfiguration(new string[] {"AdCampaignEdit.Create",}, _lnkCreateBoxLink);
			}

		}

		/// <summary>
		/// Builds the Activate link, which redirects to AdCampaignManagementBulkAction.Activate.
		/// Its text, title and help text are all "Activate".
		/// </summary>
		public virtual void InitializeActivateBoxLinkElement() {
			if (_lnkActivateBoxLink == null)
			{
				StringValueWrapper _lnkActivateBoxLink___helpText = new StringValueWrapper("Activate");
				StringValueWrapper _lnkActivateBoxLink___title = new StringValueWrapper("Activate");
				StringValueWrapper _lnkActivateBoxLink___text = new StringValueWrapper("Activate");
				DelegateValueWrapper<bool> _lnkActivateBoxLink___OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
				{
	
					return false;
				});

				_lnkActivateBoxLink = new MVCViewLink("Community.Advertising.AdCampaignManagement.lnkActivateBoxLink") {
					Controller = this,
					Id = "lnkActivateBoxLink",
					HelpText = _lnkActivateBoxLink___helpText,
					Title = _lnkActivateBoxLink___title,
					Text = _lnkActivateBoxLink___text,
					OpenInNewWindow = _lnkActivateBoxLink___OpenInNewWindow,
				};

				// Same text handling as the Create link: only a StringFormatValueWrapper text gets
				// a data-sentencevalues attribute, with unset values written as empty strings.
				if (_lnkActivateBoxLink.Text is StringFormatValueWrapper)
				{   
					List<object> sentencesObjects = new List<object>();
					StringFormatValueWrapper temp = _lnkActivateBoxLink.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceValue in temp.Values)
					{
						sentencesObjects.Add(new
						{
							Name = string.Empty,
							Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
						});
					}
					_lnkActivateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencesObjects);
				}
				
    			// Besides the return context, the bulk action receives perspective and initAction.
    			// These are converted with ToString now, so the arguments hold the model's values
    			// at initialization time and later model changes do not reach them.
    			_lnkActivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
					Controller = this,
					AreaName = AREA_NAME,
	  				ControllerName="AdCampaignManagementBulkAction",
	  				ActionName="Activate",
					Arguments = new MVCViewArgumentCollection { 
        				new MVCViewArgument () { Name = "prevCtxUrl", Value = Model.CurrentUrl }, 
        				new MVCViewArgument () { Name = "prevCtxLbl", Value = Model.CurrentPageName }, 
        				new MVCViewArgument () { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, 
        				new MVCViewArgument () { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }, 
					}
				});
			
				// Published under its Id, like the other links.
				ViewData["lnkActivateBoxLink"] = _lnkActivateBoxLink;
				GetServiceActionConfiguration(new string[] {"AdCampaignManagementBulkAction.Activate",}, _lnkActivateBoxLink);
			}

		}

		/// <summary>
		/// Builds the Deactivate link. Apart from its labels, it is identical in shape to the
		/// Activate link and targets AdCampaignManagementBulkAction.Deactivate.
		/// </summary>
		public virtual void InitializeDeactivateBoxLinkElement() {
			if (_lnkDeactivateBoxLink == null)
			{
				StringValueWrapper _lnkDeactivateBoxLink___helpText = new StringValueWrapper("Deactivate");
				StringValueWrapper _lnkDeactivateBoxLink___title = new StringValueWrapper("Deactivate");
				StringValueWrapper _lnkDeactivateBoxLink___text = new StringValueWrapper("Deactivate");
				DelegateValueWrapper<bool> _lnkDeactivateBoxLink___OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
				{
	
					return false;
				});

				_lnkDeactivateBoxLink = new MVCViewLink("Community.Advertising.AdCampaignManagement.lnkDeactivateBoxLink") {
					Controller = this,
					Id = "lnkDeactivateBoxLink",
					HelpText = _lnkDeactivateBoxLink___helpText,
					Title = _lnkDeactivateBoxLink___title,
					Text = _lnkDeactivateBoxLink___text,
					OpenInNewWindow = _lnkDeactivateBoxLink___OpenInNewWindow,
				};

				// Only a StringFormatValueWrapper text gets the serialized data-sentencevalues
				// attribute.
				if (_lnkDeactivateBoxLink.Text is StringFormatValueWrapper)
				{   
					List<object> sentencesObjects = new List<object>();
					StringFormatValueWrapper temp = _lnkDeactivateBoxLink.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceValue in temp.Values)
					{
						sentencesObjects.Add(new
						{
							Name = string.Empty,
							Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
						});
					}
					_lnkDeactivateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencesObjects);
				}
				
    			// perspective and initAction are fixed as strings at initialization, as for the
    			// Activate link.
    			_lnkDeactivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
					Controller = this,
					AreaName = AREA_NAME,
	  				ControllerName="AdCampaignManagementBulkAction",
	  				ActionName="Deactivate",
					Arguments = new MVCViewArgumentCollection { 
        				new MVCViewArgument () { Name = "prevCtxUrl", Value = Model.CurrentUrl }, 
        				new MVCViewArgument () { Name = "prevCtxLbl", Value = Model.CurrentPageName }, 
        				new MVCViewArgument () { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, 
        				new MVCViewArgument () { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }, 
					}
				});
			
				// Stored in ViewData under the same key as its Id.
				ViewData["lnkDeactivateBoxLink"] = _lnkDeactivateBoxLink;
				// Passes the Deactivate target as its "Controller.Action" key.
				GetServiceActionConfiguration(new string[] {"AdCampaignManagementBulkAction.Deactivate",}, _lnkDeactivateBoxLink);
			}

		}

		/// <summary>
		/// Builds the Delete link, which targets AdCampaignManagementBulkAction.Delete with the
		/// same four arguments as the other bulk actions.
		/// </summary>
		public virtual void InitializeDeleteBoxLinkElement() {
			if (_lnkDeleteBoxLink == null)
			{
				StringValueWrapper _lnkDeleteBoxLink___helpText = new StringValueWrapper("Delete");
				StringValueWrapper _lnkDeleteBoxLink___title = new StringValueWrapper("Delete");
				StringValueWrapper _lnkDeleteBoxLink___text = new StringValueWrapper("Delete");
				DelegateValueWrapper<bool> _lnkDeleteBoxLink___OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
				{
	
					return false;
				});

				_lnkDeleteBoxLink = new MVCViewLink("Community.Advertising.AdCampaignManagement.lnkDeleteBoxLink") {
					Controller = this,
					Id = "lnkDeleteBoxLink",
					HelpText = _lnkDeleteBoxLink___helpText,
					Title = _lnkDeleteBoxLink___title,
					Text = _lnkDeleteBoxLink___text,
					OpenInNewWindow = _lnkDeleteBoxLink___OpenInNewWindow,
				};

				// The attribute is written only when Text is a StringFormatValueWrapper.
				if (_lnkDeleteBoxLink.Text is StringFormatValueWrapper)
				{   
					List<object> sentencesObjects = new List<object>();
					StringFormatValueWrapper temp = _lnkDeleteBoxLink.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceValue in temp.Values)
					{
						sentencesObjects.Add(new
						{
							Name = string.Empty,
							Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
						});
					}
					_lnkDeleteBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencesObjects);
				}
				
    			// The redirect goes to the Delete bulk action. Its perspective and initAction
    			// strings are taken from the model at this point, not when the link is clicked.
    			_lnkDeleteBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
					Controller = this,
					AreaName = AREA_NAME,
	  				ControllerName="AdCampaignManagementBulkAction",
	  				ActionName="Delete",
					Arguments = new MVCViewArgumentCollection { 
        				new MVCViewArgument () { Name = "prevCtxUrl", Value = Model.CurrentUrl }, 
        				new MVCViewArgument () { Name = "prevCtxLbl", Value = Model.CurrentPageName }, 
        				new MVCViewArgument () { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, 
        				new MVCViewArgument () { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }, 
					}
				});
			
				// Stored in ViewData under its Id, like the other three links.
				ViewData["lnkDeleteBoxLink"] = _lnkDeleteBoxLink;
				GetServiceActionConfiguration(new string[] {"AdCampaignManagementBulkAction.Delete",}, _lnkDeleteBoxLink);
			}

		}

		/// <summary>
		/// Creates the first separator cell at 2% width with no child elements; it only spaces the
		/// options cell from the folders cell.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element() {
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
			{

				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell() {
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
					Width = new Unit("2%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
				};

    			
			};
		}

		/// <summary>
		/// Creates the folders cell at 32% width, the same width as the options cell, holding one
		/// child box.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement() {
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
			{

				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell() {
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
					Width = new Unit("32%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
				};

    			
				// The collection is assigned before the child initializer so that the Add below
				// has a list to add to. The folders box must be initialized first or a null field
				// would be added.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);

			};
		}
		#endregion
	}

}
