/*
 * Builds part of a page's element tree on demand: the Cancel link in the top row, and the middle
 * row with its form table of title, search widget, separator, grid and other rows. Each Initialize
 * method acts only while its field is null. It creates the element with Controller set to this
 * controller and ParentElement read from the parent's field, then initializes each child and adds
 * it to its Cells or ChildElements. Callers must therefore initialize a parent before its
 * children, and calling an initializer again keeps the elements it already made.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Routing;
using System.Web.UI;
using System.Xml.Xsl;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Modules;
using Fenlalio.CommonLibrary.MvcLib.Policies;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Context;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Extenders;
using Fenlalio.CommonLibrary.Logging;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Services.Community;


namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class AdCampaignManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdCampaignManagementBulkActionModel>
	{
		#region MainTable/tr_RowTop Elements Initialization

	  		/// <summary>
	  		/// Creates the Cancel link, gives it a click behaviour that returns the user to the
	  		/// page they came from, and registers it under the AdCampaignManagement.Index action
	  		/// key.
	  		/// </summary>
	  		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement () 
		 	{
				// The null check makes the method idempotent, so the link and its OnClick trigger
				// are added only once however often this runs.
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
				{
		   // One wrapper instance is shared by HelpText, Title and Text, so all three show the
		   // same "Cancel" string.
		   var htmlEncodedText = new StringValueWrapper("Cancel");
		   		_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Advertising.AdCampaignManagementBulkAction.nullCancel") 
										 		{ 
										 		Controller = this, 
				 Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack", CssClass = "LinkBack", ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
		   		HelpText = htmlEncodedText,
		   		Title = htmlEncodedText,
		   		Text = htmlEncodedText,
		   		OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
		   		  };
	
		 			// When the link text is a StringFormatValueWrapper, its format values are
		 			// exposed to the client as a JSON attribute; for any other wrapper type no
		 			// attribute is written.
		 			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
		   			{
						var sentenceValues = new List<object>();
						StringFormatValueWrapper sentenceText = ((StringFormatValueWrapper)(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text));
						
						foreach (var item in sentenceText.Values)
						{
	  						// Each value becomes an object with an empty name, and a value with no
	  						// HasValue becomes an empty string, so the list has one entry per
	  						// format value, in the same order.
	  						sentenceValues.Add(new { name = "", value = item.HasValue ? item.Value : "" });
	 					}
			   
						_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
		   			}
	 
	    			// The referer is a lambda, so Model.PreviousContextUrl is read when the
	    			// trigger uses it rather than now; the fallback trigger sends the user to the
	    			// Index action of AdCampaignManagement in this area.
	    			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger ()
		{   Controller = this,
			Referer = () => Model.PreviousContextUrl , FallBackAction = new MVCViewElementRedirectToActionTrigger ()
			{ Controller = this,
				  AreaName = AREA_NAME, ControllerName = "AdCampaignManagement", ActionName = "Index"
			}
    }
 );
// The action key passed here names the same controller and action as the fallback redirect above,
// and it is paired with this link.
GetServiceActionConfiguration(new [] 
	{ 
	"AdCampaignManagement.Index" 
				},
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
			    }
		}
		
		#endregion
		#region MainTable/tr_RowMiddle Elements Initialization

	  		/// <summary>
	  		/// Creates the middle row of the main table; its ParentElement is read from
	  		/// _tblMainTable at this point, so the main table must already exist or the row gets a
	  		/// null parent.
	  		/// </summary>
	  		public virtual void InitializeMainTableRowMiddleElement () 
		 	{
				if (_tblMainTableTrRowMiddle == null)
				{
		   		_tblMainTableTrRowMiddle = new MVCViewTableRow(null) 
										 		{ 
										 		Controller = this, 
				 Id = "tblMainTable_trRowMiddle", ParentElement = _tblMainTable
					};
					// Cells must be assigned before the Add below, because the row is created with
					// no cell collection.
					_tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
		
		  		 // The child initializer runs after this row is assigned, so the cell's
		  		 // ParentElement can point at it, and before the Add, so the added field is not
		  		 // null.
		  		 InitializeMainTableRowMiddleCell1Element();

		  _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
				}
		}
		
	  		/// <summary>
	  		/// Creates the only cell of the middle row and fills it with the form table, using the
	  		/// same create, initialize child, then add order as the row above.
	  		/// </summary>
	  		public virtual void InitializeMainTableRowMiddleCell1Element () 
		 	{
				if (_tblMainTableTrRowMiddleTdCell1 == null)
				{
		   		_tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null) 
										 		{ 
										 		Controller = this, 
				 Id = "tblMainTable_trRowMiddle_tdCell1", ParentElement = _tblMainTableTrRowMiddle};
					_tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		
		  		 InitializeMainTableRowMiddleCell1FormElement();

		  _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
				}
		}
		
	  		/// <summary>
	  		/// Creates the form table and adds seven rows in a fixed order: page title, widget row,
	  		/// first separator, title row, search-friendly text, grid row, second separator.
	  		/// </summary>
	  		public virtual void InitializeMainTableRowMiddleCell1FormElement () 
		 	{
				if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
				{
		   		_tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null) 
										 		{ 
										 		Controller = this, 
				 Id = "tblMainTable_trRowMiddle_tdCell1_tblForm", CssClass = "Form", ParentElement = _tblMainTableTrRowMiddleTdCell1};
					_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		
		  		 // The order of these initialize and Add pairs is the order of ChildElements;
		  		 // moving a pair moves that row within the table.
		  		 InitializeMainTableRowMiddleCell1FormPageTitleRowElement();

		  _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);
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
	  		/// Creates the page title row with a single cell, assigning Cells before the child cell
	  		/// is added.
	  		/// </summary>
	  		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement () 
		 	{
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)
				{
		   		_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow(null) 
										 		{ 
										 		Controller = this, 
				 Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
					};
					_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();
		
		  		 InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();

		  _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
				}
		}
		
	  		/// <summary>
	  		/// Creates the cell that holds the page title span.
	  		/// </summary>
	  		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element () 
		 	{
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)
				{
		   		_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell(null) 
										 		{ 
										 		Controller = this, 
				 Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow};
					_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		
		  		 InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();

		  _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
				}
		}
		
	  		/// <summary>
	  		/// Creates the page title span; its help text, tooltip and text all come from the
	  		/// perspective placeholder helpers, keyed by the placeholder name "Title".
	  		/// </summary>
	  		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement () 
		 	{
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)
				{
		   		_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewSpan(null) 
										 		{ 
										 		Controller = this, 
				 Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle", CssClass = "PageTitle", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1,
		   		HelpText = InitializePerspectivePlaceholderHelpText(@"Title"),
		   		Title = InitializePerspectivePlaceholderToolTip(@"Title")
		   		  };
		 
		 
		 		// Text is set after the object initializer because the placeholder value helper
		 		// takes the span itself as an argument, and the span does not exist until
		 		// construction is done.
		 		_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue(@"Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle); InitializePerspectivePlaceholderValue(@"Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
				}
		}
		
	  		/// <summary>
	  		/// Creates the widget row and its single cell, which will hold the search widget.
	  		/// </summary>
	  		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement () 
		 	{
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
				{
		   		_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null) 
										 		{ 
										 		Controller = this, 
				 Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
					};
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
		
		  		 InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();

		  _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
				}
		}
		
	  		/// <summary>
	  		/// The cell carries the SingleTD CSS class, and its ChildElements gets the search
	  		/// widget as its only child.
	  		/// </summary>
	  		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element () 
		 	{
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
				{
		   		_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null) 
										 		{ 
										 		Controller = this, 
				 Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1", CssClass = "SingleTD", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow};
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		
		  		 InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();

		  _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
				}
		}
		
	  		/// <summary>
	  		/// Creates the search widget, initializes every search field and button it uses, then
	  		/// assigns them to the widget's simple search, top section and bottom section.
	  		/// </summary>
	  		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement () 
		 	{
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
				{
		   // The empty wrapper is shared by HelpText and Title, and Title is replaced later in
		   // this method with "Search for Campaigns".
		   var htmlEncodedText = new StringValueWrapper(@"");
		   		// IsVisible is a delegate, so the widget is hidden whenever Model.CustomSearchMode
		   		// holds true at the time visibility is read; the sentence code given to the
		   		// constructor is the same one later set as BottomSectionTitleSentenceCode.
		   		_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget(@"Community.Advertising.AdCampaignManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")  { 
		   				Controller = this,  Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget", IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
		   		HelpText = htmlEncodedText,
		   		Title = htmlEncodedText
		   		  };
					  		 // Every field and button initializer runs before the wiring below,
					  		 // because the widget properties and section lists are filled from
					  		 // these fields and would get nulls if the initializers ran later.
					  		 InitializeAllWords2SearchElement();
					
					
					  		 InitializeAllWords2SearchAdvancedElement();
					
					
					  		 InitializeNameElement();
					
					
					  		 InitializeOwnerNameElement();
					
					
					  		 InitializeTargetElement();
					
					
					  		 InitializeStartDateFromElement();
					
					
					  		 InitializeStartDateToElement();
					
					
					  		 InitializeEndDateFromElement();
					
					
					  		 InitializeEndDateToElement();
					
					
					  		 InitializeStateElement();
					
					
					  		 InitializeGoButtonElement();
					
					
					  		 InitializeSearchButtonElement();
					
					
					  		 InitializeCollapseFieldsElement();
					
					
					  		 InitializeAdvancedSearchElement();
					
					// Update SearchOptions
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = @"Community.Advertising.AdCampaignManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";			
		   			// The bottom and top section sentence codes use the
		   			// AdCampaignManagementBulkAction prefix, while the title sentence code
		   			// assigned just above uses AdCampaignManagement.
		   			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = @"Community.Advertising.AdCampaignManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";			
		   			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = @"Community.Advertising.AdCampaignManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";			
		   				// This replaces the empty title given in the object initializer, so the
		   				// widget title is "Search for Campaigns".
		   				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Campaigns");
			// Simple search pairs the all-words text box with the Go button, while the advanced
			// mode uses the Search button below, and the two links switch the advanced view and
			// collapse its fields.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
						_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
			// The bottom section lists eight fields in display order: name, owner name, target,
			// the two start-date bounds, the two end-date bounds, and state.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtOwnerName);
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selTarget);
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbStartDateFrom);
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbStartDateTo);
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbEndDateFrom);
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbEndDateTo);
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selState);					
						// The top section has a single field, the advanced all-words text box,
						// which is a different element from the simple search field set above.
						_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);					
				}
		}
		
		#endregion
	}
}
