/*
 * Builds part of the SmartyTip management page as a tree of view elements: the advanced-search
 * toggle link, a form separator row, and a title row whose single cell holds five child elements.
 * Every method here is lazy: it does nothing while its backing field is set, and otherwise creates
 * the element and stores it in that field. Container methods then call each child's initializer
 * and add the child read back from its field. A parent's field is always assigned before its
 * children are built, because each child reads that field as its ParentElement.
 */
using AlneDex.Mvc.Community.Advertising.Models;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Web.Mvc;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.Documents;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filtering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Enums;
using Fenlalio.ReferenceData.Mvc.Controls;
using Fenlalio.Translator.Mvc;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class SmartyTipManagementControllerGenerated:CommunityManagementControllerBase<SmartyTipManagementModel>
	{
		
		/// <summary>
		/// Initilizes the _lnkAdvancedSearch element.
		/// </summary>
		public virtual void InitializeAdvancedSearchElement()
		{
			// The null check makes repeated calls cheap and idempotent. The OnClick triggers and
			// the ViewData entry below are added only on the first call, so calling this again
			// never duplicates click handlers.
			if (_lnkAdvancedSearch == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same literal text.
				var sentenceExpression22 = new StringValueWrapper("(Advanced search)"); 
				// The dotted string passed to the constructor follows the same pattern as the
				// other text-bearing elements. OpenInNewWindow is a delegate that always yields
				// false, so the link opens in the same window.
				_lnkAdvancedSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Advertising.SmartyTipManagement.lnkAdvancedSearch")
					                    {
						                    Controller = this,
						                    Id = "lnkAdvancedSearch",
						                    CssClass = "AdvancedSearchText",
						                    HelpText = sentenceExpression22, 
						                    Title = sentenceExpression22, 
						                    Text = sentenceExpression22,
						                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
					                    };
				// This block runs only when Text is a format wrapper. In that case each of its
				// Values is exported to the client so script can rebuild the sentence. With a
				// plain StringValueWrapper the test fails and no attribute is written.
				if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
				{
					var lnkAdvancedSearchData = new List<object>();
					var source = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
				
					// Each value becomes an entry with an empty name, and entries keep the order
					// of Values.
					foreach (var value in source.Values)
					{
						// A missing value is written as an empty string rather than skipped, so
						// positions stay aligned. For example, values "3" and an unset one give
						// [{name:"",value:"3"},{name:"",value:""}].
						lnkAdvancedSearchData.Add(new 
							{
								name = string.Empty, 
								value = value.HasValue ? value.Value : string.Empty
							});
					}
					// The list is serialized into a form that can sit inside an HTML attribute,
					// under the data-sentencevalues key.
					_lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkAdvancedSearchData);
				}
			
				// Two triggers are attached and run in the order added. Each click calls
				// toggleVisibility first with the quick-search parameters row selector, then with
				// the advanced-search parameters row selector.
				_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger 
						                           { 
						                           	MethodName = "toggleVisibility", 
						                           	Arguments = new MVCViewArgumentCollection(new MVCViewArgument
											                           	{
												                           	Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") 
											                           	}) 
						                           });

				// This second toggle targets the advanced-search parameters row. Together with the
				// first, one click flips both rows.
				_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger 
						                           { 
						                           	MethodName = "toggleVisibility", 
						                           	Arguments = new MVCViewArgumentCollection(new MVCViewArgument
											                           	{
												                           	Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") 
											                           	}) 
						                           });
				
				// Register service action configuration.
				GetServiceActionConfiguration(new [] { "toggleadvancedsearch" }, _lnkAdvancedSearch);
				// The finished link is published under the key "lnkAdvancedSearch", so a view can
				// fetch it by that name. This happens only on the call that created it.
				ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
			}
		}
		
		/// <summary>
		/// Initilizes the _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
		{
			// The row's ParentElement comes from the _tblMainTableTrRowMiddleTdCell1TblForm field.
			// If that field is still null when this runs, the row is created with a null parent
			// and is not rebuilt later.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
			{
				// Rows and cells pass null to the constructor, unlike the text-bearing elements,
				// which pass a dotted key.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm};
				
				// The cell collection must exist before Cells.Add runs below.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				// Initialize sub-elements.
				InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
				
				// The child's initializer has just run, so its field is set and can be added.
				// Reversing these two steps would add a null on the first call.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
			}
		}
		
		/// <summary>
		/// Initilizes the _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
		{
			// The cell's ParentElement reads the separator row field, which its caller sets before
			// calling here. Calling this directly first would leave the parent null.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
			{
				// The cell carries only the FormSeparator CSS class and has no children or text.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1", CssClass = "FormSeparator", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1};
				
			}
		}
		
		/// <summary>
		/// Initilizes the _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
		{
			// This mirrors the separator row: the row is created and stored, its cell collection
			// is made, and its one cell is built and then added.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm};
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				// Initialize sub-elements.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
				
				// This adds the title cell built by the call just above.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
			}
		}
		
		/// <summary>
		/// Initilizes the _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
		{
			// This cell is the parent of the five title parts. Each part reads this field as its
			// ParentElement, so the field is assigned before any of them are initialized.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1", CssClass = "GridTitle", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow};
				// ChildElements is created before the first Add, and the Add order below fixes the
				// render order: advanced title, quick title, filtering-over text, grid title, grid
				// title end.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Initialize sub-elements.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
				
				// Each Add follows the initializer that fills the field it reads.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
				
				InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
				
				InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
				
				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				
				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
				
				// This is the last child, so the grid title end always comes after the grid title.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
			}
		}
		
		/// <summary>
		/// Initilizes the _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
		{
			// This span and the next two share one visibility rule and differ only in text, and
			// for the filtering span, a CSS class.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
			{
				var sentenceExpression25 = new StringValueWrapper("SEARCH RESULTS ("); 
				// IsVisible is a delegate, so the model is read each time visibility is evaluated,
				// not once here. The span shows only while SearchExecuted holds true.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Advertising.SmartyTipManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
						              {
							              Controller = this,
							              Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
						              	  IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.SearchExecuted.Value.Value == true; }), 
						              	  ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
						              	  HelpText = sentenceExpression25, 
						              	  Title = sentenceExpression25, 
						              	  Text = sentenceExpression25
					              };
				// This applies the same data-sentencevalues export as the link, with missing
				// values written as empty strings.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
				{
					var tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleData = new List<object>();
					var source = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
				
					foreach (var value in source.Values)
					{
						tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleData.Add(new 
							{
								name = string.Empty, 
								value = value.HasValue ? value.Value : string.Empty
							});
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleData);
				}
			}
		}
		
		/// <summary>
		/// Initilizes the _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
			{
				var sentenceExpression26 = new StringValueWrapper("SEARCH RESULTS FOR"); 
				// Both search-result titles use the same SearchExecuted test, so they are shown or
				// hidden together.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Advertising.SmartyTipManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
						              {
							              Controller = this,
							              Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
						              	  IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.SearchExecuted.Value.Value == true; }), 
						              	  ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
						              	  HelpText = sentenceExpression26, 
						              	  Title = sentenceExpression26, 
						              	  Text = sentenceExpression26
					              };
				// This repeats the sentence-value export for this span's Text.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
				{
					var tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleData = new List<object>();
					var source = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
				
					foreach (var value in source.Values)
					{
						tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleData.Add(new 
							{
								name = string.Empty, 
								value = value.HasValue ? value.Value : string.Empty
							});
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleData);
				}
			}
		}
		
		/// <summary>
		/// Initilizes the _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
			{
				var sentenceExpression27 = new StringValueWrapper("Filtering over: "); 
				// The FilteringOver class is the only styling difference from the two title spans
				// above. Visibility again follows SearchExecuted.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Advertising.SmartyTipManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
						              {
							              Controller = this,
							              Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
						              	  CssClass = "FilteringOver", 
						              	  IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.SearchExecuted.Value.Value == true; }), 
						              	  ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
						              	  HelpText = sentenceExpression27, 
						              	  Title = sentenceExpression27, 
						              	  Text = sentenceExpression27
					              };
				// This repeats the sentence-value export for the filtering text.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
				{
					var tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverData = new List<object>();
					var source = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
				
					foreach (var value in source.Values)
					{
						tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverData.Add(new 
							{
								name = string.Empty, 
								value = value.HasValue ? value.Value : string.Empty
							});
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverData);
				}
			}
		}
		
		/// <summary>
		/// Initilizes the _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
		{
			// Unlike its siblings, this span gets no fixed text. Its help text, tooltip and text
			// all come from the "GridTitle" placeholder helpers.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
			{
				// The constructor key is null here, as it is for the structural elements.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"), Title = InitializePerspectivePlaceholderToolTip("GridTitle")};
				// Text is set after construction because the helper takes the span itself as an
				// argument. The span exists only once the object initializer has finished.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				
				this.InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
			}
		}
	}
}    
