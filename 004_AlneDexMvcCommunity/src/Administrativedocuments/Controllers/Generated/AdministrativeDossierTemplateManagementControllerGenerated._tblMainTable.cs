/*
 * Builds part of a page's view element tree: a close button and a back link for a toolbar, and a
 * middle table row whose cell holds a form table with a search widget row, separator, title,
 * friendly-text and grid rows. Each initializer creates its element only while the backing field
 * is still null, sets its controller, id and parent, then calls its children's initializers and
 * adds them to its collection. A parent's field is assigned before its children are initialized,
 * because each child copies the parent field into ParentElement when it is built. Visibility, link
 * targets and the back URL are delegates, so they read the model when evaluated, not when the tree
 * is built.
 */
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logger;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Collections.Generic;
using System.Net.Mail;
using System.Net.Security;
using System.Security;
using System.Web;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Administrativedocuments.Models;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
	public abstract partial class AdministrativeDossierTemplateManagementControllerGenerated : CommunityManagementControllerBase<AdministrativeDossierTemplateManagementModel>
	{

		#region Element Declarations
		
		/// <summary>
		/// Root table; the middle row copies this field as its parent, so it should exist before
		/// the middle row is initialized.
		/// </summary>
		protected MVCViewTable _tblMainTable; 
		/// <summary>
		/// Toolbar that both the close button and the back link take as parent; they read this
		/// field when built, so it must be set first or their ParentElement stays null.
		/// </summary>
		protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders; 
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
		protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
		/// <summary>
		/// Middle row; its only cell holds the form table.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddle; 
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm; 
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow; 
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;		
		protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
		/// <summary>
		/// These controls are handed to the search widget as its simple-search field, its buttons
		/// and its toggle links.
		/// </summary>
		protected MVCViewTextBox _txtAllWords2Search;
		protected MVCViewButton _btnGoButton;
		protected MVCViewButton _btnSearchButton;
		protected MVCViewLink _lnkCollapseFields;
		protected MVCViewLink _lnkAdvancedSearch;
		/// <summary>
		/// Remaining form rows, added to the form table after the widget row.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;

		#endregion

		#region Initializers
		
		/// <summary>
		/// Initializes Element tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
		{					  
			// The null guard means repeat calls, or a field already set by an override, leave the
			// existing button untouched.
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
			{
				// One wrapper instance serves as help text, title and text, so all three show the
				// same string.
				var defaultValue = new StringValueWrapper("Close");
				
				MVCViewButton tempMVCViewButtonVariable = new MVCViewButton("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp");
				tempMVCViewButtonVariable.Controller = this;
				tempMVCViewButtonVariable.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp";
				// Evaluated whenever visibility is read, so the button follows the model's popup
				// flag at that time; it also shows for a support controller outside popup mode.
				tempMVCViewButtonVariable.IsVisible = new DelegateValueWrapper<bool?>(() => {
				    return Model.DisplayViewAsPopup.Value.Value || IsSupportController;
				});
				// Reads the toolbar field now; if the toolbar has not been built yet, the parent
				// stays null.
				tempMVCViewButtonVariable.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
				tempMVCViewButtonVariable.HelpText = defaultValue;
				tempMVCViewButtonVariable.Title = defaultValue;
				tempMVCViewButtonVariable.Text = defaultValue;
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = tempMVCViewButtonVariable;
				
				// Only a format wrapper carries values to expose as an attribute; other kinds of
				// text skip this block.
				if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var data0 = new List<object>();
					
					var formatWrapper = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper);
					foreach (var value in formatWrapper.Values)
					{
						// Each value becomes a pair with an empty key, and a value without content
						// becomes an empty string, so the values "A" and none give
						// [{Key:"",Value:"A"},{Key:"",Value:""}].
						data0.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					// The pair list is serialized through JsonHelper into the element's
					// data-sentencevalues attribute.
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data0);
				}
				// Clicking calls the client-side function CloseModalSupportView by name, so that
				// function has to exist on the rendered page.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){ MethodName = "CloseModalSupportView" });
			}
		}
		/// <summary>
		/// Initializes Element tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack
		/// </summary>	
		
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
		{					  
			// Same null guard as the close button: the link is built once per controller instance
			// unless the field is cleared.
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
			{
				// We need to build temporary VALUES because some built-in languages, like C#, cannot work with on-the-fly casting, so we need a variable that will store the used assignment for Sentences
				var defaultValue = new StringValueWrapper("Back");
				
				var tempMVCViewLinkVariable = new MVCViewLink("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.nullBrowser");
				tempMVCViewLinkVariable.Controller = this;
				tempMVCViewLinkVariable.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack";
				tempMVCViewLinkVariable.CssClass = "LinkBack";
				tempMVCViewLinkVariable.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
				tempMVCViewLinkVariable.HelpText = defaultValue;
				tempMVCViewLinkVariable.Title = defaultValue;
				// Unlike the help text and title, the visible text is a builder wrapper whose
				// value list holds a single "Back" part.
				tempMVCViewLinkVariable.Text = new StringBuilderValueWrapper()
				{
					Values = new CustomList<IValueWrapper<string>>(
					    new IValueWrapper<string>[] { new StringValueWrapper(
					        "Back") }
					)
				};
				// The delegate always returns false, so the link opens in the same window.
				tempMVCViewLinkVariable.OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
				{ 
				    return false;
				});
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = tempMVCViewLinkVariable;
				
				// Same sentence-values export as for the close button, applied only if the text is
				// a format wrapper.
				if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
				{
					var data0 = new List<object>();
					var formatWrapper = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper);
					foreach (var value in formatWrapper.Values)
					{
						data0.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data0);
				}
				// The referer delegate reads Model.PreviousContextUrl when the trigger runs, not
				// when the link is built, so the URL the model holds at that moment is used.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger {Controller = this, Referer = () => { return Model.PreviousContextUrl; } });
			}
		}
		
		/// <summary>
		/// Initializes Element tblMainTable_trRowMiddle
		/// </summary>
		public virtual void InitializeMainTableRowMiddleElement()
		{					  
			// Built once; the parent reference is copied from _tblMainTable at this moment.
			if(_tblMainTableTrRowMiddle == null)
			{
				_tblMainTableTrRowMiddle = new MVCViewTableRow(null)
				{
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
					Id = "tblMainTable_trRowMiddle",
					ParentElement = _tblMainTable
				};
				
				// The row field is assigned above, before the cell initializer runs, so the cell
				// picks up this row as its parent.
				_tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1Element();
				_tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);				
			}
		}
		/// <summary>
		/// Initializes Element tblMainTable_trRowMiddle_tdCell1
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1Element()
		{					  
			if(_tblMainTableTrRowMiddleTdCell1 == null)
			{
				// Its parent is the middle row, which is already in its field because the row
				// assigns itself before calling here.
				_tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null)
				{
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
					Id = "tblMainTable_trRowMiddle_tdCell1",
					ParentElement = _tblMainTableTrRowMiddle
				};
				
				// The collection is created before the form table is added to it.
				_tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormElement();
				_tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);				
			}
		}
		/// <summary>
		/// Initializes Element tblMainTable_trRowMiddle_tdCell1_tblForm
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormElement()
		{					  
			if(_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null)
				{
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
					CssClass = "Form",
					ParentElement = _tblMainTableTrRowMiddleTdCell1
				};
				
				// Child rows are initialized and added one at a time, so the collection keeps them
				// in this order: widget row, first separator, title, friendly text, grid, second
				// separator.
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormWidgetRowElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
				InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
				InitializeMainTableRowMiddleCell1FormTitleRowElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
				InitializeMainTableRowMiddleCell1FormGridRowElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
				InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);				
			}
		}		
		/// <summary>
		/// Initializes Element tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
		{					  
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
			{
				// Row holding the single cell for the search widget.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null)
				{
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);				
			}
		}
		/// <summary>
		/// Initializes Element tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
		{					  
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
					CssClass = "SingleTD",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
				};
				
				// The widget is the cell's only child element.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);				
			}
		}		
		/// <summary>
		/// Initializes Element tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
		{					  
			// Null guard as above; everything below, including all child initializers and the
			// wiring, runs only on the first call.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
			{
				//We need to build temporary VALUES because some built-in languages, like C#, cannot work with on-the-fly casting, so we need a variable that will store the used assignment for Sentences
				var defaultValue = new StringValueWrapper("");
				
				// The constructor gets the bottom-section sentence code; the title's sentence code
				// is set separately further down.
				var tempMVCViewSearchWidgetVariable0 = new MVCViewSearchWidget("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection");
				tempMVCViewSearchWidgetVariable0.Controller = this;
				tempMVCViewSearchWidgetVariable0.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				// Hidden while the model is in custom search mode; evaluated whenever visibility
				// is read.
				tempMVCViewSearchWidgetVariable0.IsVisible = new DelegateValueWrapper<bool?>(() => {
				    return !Model.CustomSearchMode.Value.Value;
				});
				tempMVCViewSearchWidgetVariable0.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
				tempMVCViewSearchWidgetVariable0.HelpText = defaultValue;
				// Title starts as the empty default and is replaced further down by the search
				// title.
				tempMVCViewSearchWidgetVariable0.Title = defaultValue;
				// The widget is stored in its field before the child initializers run, so elements
				// built next find it already set.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = tempMVCViewSearchWidgetVariable0;
				// The wiring below reads the element fields these calls produce, so they must run
				// first; otherwise the widget would receive whatever the fields held before.
				InitializeAllWords2SearchElement();
				InitializeAllWords2SearchAdvancedElement();
				InitializeNameElement();
				InitializeDescriptionElement();
				InitializeCountryElement();
				InitializeStateElement();
				InitializeGoButtonElement();
				InitializeSearchButtonElement();
				InitializeCollapseFieldsElement();
				InitializeAdvancedSearchElement();
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Administrativedocuments.AdministrativeDossierTemplateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Administrativedocuments.AdministrativeDossierTemplateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search for Administrative Dossier Templates");
				// Simple mode uses the all-words box with the Go button; advanced mode uses the
				// Search button, plus links that toggle advanced search and collapse the fields.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("And also have these fields:");
				// The bottom section lists name, description, country and state in that order;
				// each element is cast to MVCViewElement before it is added.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_txtName);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_txtDescription);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_txtCountry);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_selState);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Find items that have...");
				// The top section holds only the advanced all-words box, which is a separate
				// element from the simple-search box wired above.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_txtAllWords2SearchAdvanced);
			}
		}
		#endregion
	}
}
