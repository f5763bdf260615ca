/*
 * Builds, on first use, the bottom row of boxes on the documents type class management form: an
 * options cell with Create and Delete links, a separator, a views cell with the "All" folder link,
 * a second separator, and a tools cell. Each Initialize method creates its element only while the
 * matching field is null, sets its Id and ParentElement, and then initializes and attaches its
 * children. Parents call a child's initializer before adding that child's field, so the add uses
 * whatever the call left there. The link initializers also read the Model, and they store each
 * link in ViewData under its Id.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Net.Mail;
using System.Web.UI.WebControls;

using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Fakes;
using Fenlalio.CommonLibrary.MvcBase.Metadata;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Constants;
using Fenlalio.CommonLibrary.Common.Routing;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.Archive.Helpers;
using Fenlalio.CommonLibrary.Helpers.Filters;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
using Fenlalio.CommonLibrary.MVCViewHelpers;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.Translator.Common;
// ViewModel namespaces.
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Community.SupportData.Presentation;


using AlneDex.Mvc.Community.SupportData.Controllers;

#region DocumentsTypeClassManagement
namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
	public abstract partial class DocumentsTypeClassManagementControllerGenerated:  CommunityManagementControllerBase<DocumentsTypeClassManagementModel>
	{
		///<summary>
		/// Row holding the box cells: options, views and tools, with separators between them.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
		{
			// The null guard makes repeated calls a no-op, so the row never collects duplicate
			// cells. Calling a child initializer directly first is also fine, because the row
			// still adds the field that call filled.
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
			{
				// ParentElement is read from _tblMainTableTrRowBottomTdCell1TblForm at this
				// moment. If that table has not been built yet, the row is created with a null
				// parent and keeps it.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow(null) {  Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes", ParentElement = _tblMainTableTrRowBottomTdCell1TblForm };
				// The collection must exist before the adds below, since each Add goes through
				// this Cells instance.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
				
				// The cell order here is the left-to-right order of the rendered row. Widths of
				// 32%, 2%, 32%, 2% and 32% add up to 100%.
				InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
				// The cell is added only after its initializer has run, so this adds the element
				// that call stored in the field.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
				
				// Separator cells have no child collection; they only hold their 2% width between
				// the boxes.
				InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
				
				InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
				
				InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
				
				// The tools cell is added last, after its initializer, keeping the same
				// initialize-then-add pattern as the other cells.
				InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
				
			}
		}
		
		///<summary>
		/// Cell containing the options box with the create and delete links.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
		{
			// Same lazy pattern as the row: the cell and its box are built once per controller
			// instance.
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
			{
				// The 32% width matches the other two box cells, so the three boxes get equal
				// space.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell(null) {  Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell", Width = new System.Web.UI.WebControls.Unit("32%"), ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes };
				// ChildElements must be created before the box is added to it below.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
				
			}
		}
		
		///<summary>
		/// Box holding the create and delete links.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
		{
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
			{
				// A single empty wrapper serves as the placeholder for both HelpText and Title
				// until the real title is set.
				var emptyString = new StringValueWrapper("");
				
				// The box starts with an empty Title, and it is replaced after its links are
				// built.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("Community.SupportData.DocumentsTypeClassManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions") {  Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions", ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell, HelpText = emptyString, Title = emptyString };
				
				// Both links must exist before they are added to Fields. Create is built first, so
				// it is listed first in the box.
				InitializeCreateBoxLinkElement();
				InitializeDeleteBoxLinkElement();
				
				// This final assignment overrides the empty title given at construction, so the
				// box shows "Options".
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
				
				// Fields take the link fields as they stand after the two initializers above, so
				// the order of these adds sets the order of the links.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCreateBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeleteBoxLink);
				
			}
		}
		
		///<summary>
		/// Button redirecting users to add view.
		/// </summary>
		public virtual void InitializeCreateBoxLinkElement()
		{
			if(_lnkCreateBoxLink == null)
			{
				// One wrapper is shared by HelpText, Title and Text, so all three show "Create".
				var widgetName = new StringValueWrapper("Create");
				
				// OpenInNewWindow is a delegate that always returns false, so the link opens in
				// the same window.
				_lnkCreateBoxLink = new MVCViewLink("Community.SupportData.DocumentsTypeClassManagement.lnkCreateBoxLink") {  Controller = this, Id = "lnkCreateBoxLink", HelpText = widgetName, Title = widgetName, Text = widgetName, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) };
				// This block runs only when Text is a StringFormatValueWrapper. It copies each
				// format value into a list that is written out as an HTML attribute.
				if (_lnkCreateBoxLink.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					var sentenceStringValue = _lnkCreateBoxLink.Text as StringFormatValueWrapper;
					foreach (var wrapper in sentenceStringValue.Values)
					{
						// Each entry gets an empty SentenceToken. TrimedSentenceToken holds the
						// wrapper's value, or an empty string when HasValue is false, so no entry
						// is ever null.
						values.Add(new
						{
							SentenceToken = string.Empty,
							TrimedSentenceToken = wrapper.HasValue ? wrapper.Value : string.Empty,
						});
					}
					
					// JsonHelper.SerializeToHtmlAttribute turns the list into JSON for the
					// data-sentencevalues attribute on the rendered link.
					_lnkCreateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				
				// On click the user is redirected to the Create action of DocumentsTypeClassEdit
				// in this area. Model.CurrentUrl and Model.CurrentPageName are passed as
				// prevCtxUrl and prevCtxLbl, so Model must be non-null when this runs.
				_lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = AREA_NAME, ControllerName= "DocumentsTypeClassEdit", ActionName = "Create", Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name= "prevCtxUrl", Value=this.Model.CurrentUrl }, new MVCViewArgument() { Name= "prevCtxLbl", Value=this.Model.CurrentPageName } ) });
				// Storing the link in ViewData under its Id lets the view reach the same instance
				// that holds the trigger.
				ViewData["lnkCreateBoxLink"] = _lnkCreateBoxLink;
				// The action key "DocumentsTypeClassEdit.Create" names the target of the trigger
				// above, and it is passed together with the link.
				this.GetServiceActionConfiguration(new string[]{ "DocumentsTypeClassEdit.Create" }, _lnkCreateBoxLink);
			}
		}
		
		///<summary>
		/// Button to delete one or many items
		/// </summary>
		public virtual void InitializeDeleteBoxLinkElement()
		{
			if(_lnkDeleteBoxLink == null)
			{
				var widgetName = new StringValueWrapper("Delete");
				
				// Built the same way as the Create link, with "Delete" as the shared help text,
				// title and text.
				_lnkDeleteBoxLink = new MVCViewLink("Community.SupportData.DocumentsTypeClassManagement.lnkDeleteBoxLink") {  Controller = this, Id = "lnkDeleteBoxLink", HelpText = widgetName, Title = widgetName, Text = widgetName, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) };
				if (_lnkDeleteBoxLink.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					var sentenceStringValue = _lnkDeleteBoxLink.Text as StringFormatValueWrapper;
					foreach (var wrapper in sentenceStringValue.Values)
					{
						values.Add(new
						{
							SentenceToken = string.Empty,
							TrimedSentenceToken = wrapper.HasValue ? wrapper.Value : string.Empty,
						});
					}
					
					_lnkDeleteBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				
				// The redirect to DocumentsTypeClassManagementBulkAction.Delete also carries
				// perspective and initAction. These are turned into strings with ToString now, so
				// a later change to the Model does not change these arguments.
				_lnkDeleteBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = AREA_NAME, ControllerName= "DocumentsTypeClassManagementBulkAction", ActionName = "Delete", Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name= "prevCtxUrl", Value=this.Model.CurrentUrl }, new MVCViewArgument() { Name= "prevCtxLbl", Value=this.Model.CurrentPageName }, new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) }, new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) } ) });
				ViewData["lnkDeleteBoxLink"] = _lnkDeleteBoxLink;
				// The key follows the Controller.Action form of the redirect target, matching the
				// pattern used for Create.
				this.GetServiceActionConfiguration(new string[]{ "DocumentsTypeClassManagementBulkAction.Delete" }, _lnkDeleteBoxLink);
			}
		}
		
		///<summary>
		/// Separator
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
		{
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
			{
				// Only width and parent are set, and ChildElements stays unassigned because this
				// cell holds nothing.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell(null) {  Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1", Width = new System.Web.UI.WebControls.Unit("2%"), ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes };
			}
		}
		
		///<summary>
		/// Cell containing the views box.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
		{
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
			{
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell(null) {  Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell", Width = new System.Web.UI.WebControls.Unit("32%"), ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes };
				// As in the options cell, the collection exists before the folders box is added to
				// it.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
				
			}
		}
		
		///<summary>
		/// Box containing the link to the "All" view.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
		{
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
			{
				// The empty wrapper again fills HelpText and Title until the "Views" title is set.
				var emptyString = new StringValueWrapper("");
				
				// TranslatedTextFunction ignores folderName and wraps folderLabel as it is. For
				// example, the pair ("All", "All Documents Type Class") yields "All Documents Type
				// Class". ReleaseName is set to "Community".
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("Community.SupportData.DocumentsTypeClassManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders") {  Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders", ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell, HelpText = emptyString, Title = emptyString, ReleaseName = "Community", TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel) };
				
				// The folder link must exist before it is added to Fields below.
				InitializeAllPerspectiveBoxLinkElement();
				
				// This replaces the empty title from construction, so the box shows "Views".
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
				
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllPerspectiveBoxLink);
				
			}
		}
		
		///<summary>
		/// Button redirecting users to specific view. View buttons are called folders.
		/// </summary>
		public virtual void InitializeAllPerspectiveBoxLinkElement()
		{
			if(_lnkAllPerspectiveBoxLink == null)
			{
				// The label "All Documents Type Class" is used as help text, title and text.
				var widgetName = new StringValueWrapper("All Documents Type Class");
				
				_lnkAllPerspectiveBoxLink = new MVCViewLink("Community.SupportData.DocumentsTypeClassManagement.lnkAllPerspectiveBoxLink") {  Controller = this, Id = "lnkAllPerspectiveBoxLink", HelpText = widgetName, Title = widgetName, Text = widgetName, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) };
				if (_lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					var sentenceStringValue = _lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach (var wrapper in sentenceStringValue.Values)
					{
						values.Add(new
						{
							SentenceToken = string.Empty,
							TrimedSentenceToken = wrapper.HasValue ? wrapper.Value : string.Empty,
						});
					}
					
					_lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
			
				// Unlike the redirect links, this uses an Ajax POST to the Folder action of this
				// same controller with BlockForm set. It sends the current perspective and
				// initAction as strings and the fixed folderName "All".
				_lnkAllPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger() { Controller = this, AreaName = AREA_NAME, ControllerName= "DocumentsTypeClassManagement", ActionName = "Folder", BlockForm = true, UseAjax = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) }, new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) }, new MVCViewArgument() { Name = "folderName", Value = new StringValueWrapper("All") }) });
				ViewData["lnkAllPerspectiveBoxLink"] = _lnkAllPerspectiveBoxLink;
				// The key "DocumentsTypeClassManagement.Folder.All" combines controller, action
				// and folder name, and it is passed together with this link.
				this.GetServiceActionConfiguration(new string[]{ "DocumentsTypeClassManagement.Folder.All" }, _lnkAllPerspectiveBoxLink);
			}
		}
		
		///<summary>
		/// Separator
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
		{
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
			{
				// Second spacer, identical to the first except for its Id, sitting between the
				// views cell and the tools cell.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell(null) {  Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2", Width = new System.Web.UI.WebControls.Unit("2%"), ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes };
			}
		}
		
		///<summary>
		/// Cell containing the tools box.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
		{
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
			{
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null) {  Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell", Width = new System.Web.UI.WebControls.Unit("32%"), ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes };
				// The child collection is created before the tools box is added to it.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The tools box initializer runs first, so the add below uses whatever that call
				// left in the field.
				InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
				
			}
		}
	}
	#endregion DocumentsTypeClassManagement
}
