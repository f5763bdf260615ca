/*
 * Builds the view elements for the advanced-search link and for the separator and title rows of
 * the form table in the main table's middle cell, each only the first time it is asked for. Each
 * initializer checks that its backing field is null, so a repeated call returns without rebuilding
 * or re-adding anything. The controller fields hold the built tree as shared state. Row and cell
 * initializers assign their own field first, create the child collection, call each child's
 * initializer and then add that child's field, so every child can read its parent from a field
 * that is already set. The link and three of the title spans copy any format-wrapper values into a
 * data-sentencevalues attribute, and those spans show only when Model.SearchExecuted is true.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataBinding;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.MetaModel;
using Fenlalio.CommonLibrary.Utils;
using AlneDex.Mvc.Community.Companies.Models;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Linq.Expressions;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{		
	/// <summary>
	/// Controller for MVC ConnectUsersManagement base
	/// </summary>  
	public abstract partial class ConnectUsersManagementControllerGenerated: CommunityManagementControllerBase<ConnectUsersManagementModel>
	{
		/// <summary>
		/// Initializer for the lnkAdvancedSearch element.
		/// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
			// Because of this null check, later calls leave the existing link untouched, so its
			// two click triggers and its ViewData entry are not added again.
			if(_lnkAdvancedSearch == null)
			{
				StringValueWrapper tempStringWrapper;
			
				// One wrapper instance is shared by HelpText, Title and Text, so the help text,
				// tooltip and visible caption all show the same string.
				tempStringWrapper = new StringValueWrapper("(Advanced search)");
				
				_lnkAdvancedSearch = new MVCViewLink("Community.Companies.ConnectUsersManagement.lnkAdvancedSearch")
				{
					Controller = this,
					Id = "lnkAdvancedSearch",
					CssClass = "AdvancedSearchText",
					
					HelpText = tempStringWrapper,
					Title = tempStringWrapper,
					Text = tempStringWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false),
				};
				
							
			// Values are exported only when Text is a format wrapper. Each entry becomes an object
			// with an empty type and its value, or an empty string when it has none. For example,
			// a value "a" followed by one without a value gives
			// [{type:"",value:"a"},{type:"",value:""}].
			if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
			{
				List<Object> valueList = new List<Object>();
				StringFormatValueWrapper valueWrapper = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
				// The entries keep the order of valueWrapper.Values, so the JSON list lines up
				// position by position with the format's placeholders.
				foreach (IValueWrapper<string> value in valueWrapper.Values)
				{
					valueList.Add(new
					{
						type = string.Empty,
						value = value.HasValue ? value.Value : string.Empty
					});
				}

				((MVCViewElement)_lnkAdvancedSearch).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);
			}
				
								
				((MVCViewElement)_lnkAdvancedSearch).OnClick.Add(
					new MVCViewElementJavascriptMethodCallTrigger() { MethodName="toggleVisibility",Arguments = new MVCViewArgumentCollection(new [] { new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") }})});                
				((MVCViewElement)_lnkAdvancedSearch).OnClick.Add(
					new MVCViewElementJavascriptMethodCallTrigger() { MethodName="toggleVisibility",Arguments = new MVCViewArgumentCollection(new [] { new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") }})});                
				
				// The two triggers added just above both call toggleVisibility, first with
				// #trQuickSearchParams and then with #trAdvancedSearchParams, so one click targets
				// both parameter rows. The link is then passed to GetServiceActionConfiguration
				// under the action key "toggleadvancedsearch".
				GetServiceActionConfiguration(new[]{"toggleadvancedsearch"},_lnkAdvancedSearch);
				

				// The link is published to the view under the key "lnkAdvancedSearch". Because
				// this line sits inside the null check, ViewData is written only on the call that
				// creates the link.
				ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
			}
        }		
        /// <summary>
        /// Initializer for the trFormSeparator1 element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
			// _tblMainTableTrRowMiddleTdCell1TblForm is read once, below, as the row's
			// ParentElement. If that table has not been built before this call, the row keeps a
			// null parent.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)		
				{
					Controller = this,
                		            	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                                                 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};				
                
				// The cell collection must exist before the Add below. The child initializer runs
				// only after the row field is assigned, so the new cell can take this row as its
				// ParentElement.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element() ;
				//setup child element(s)
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);

 }
 }


        /// <summary>
        /// Initializer for the tdCell1 element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
			// This cell has no children, and it differs from the title cell only by its
			// FormSeparator CSS class.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null)		
				{
					Controller = this,
                		            	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                                                 
                                                 	CssClass = "FormSeparator",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
				};				
                		                
                
 }
 //no child element(s)				

        }


        /// <summary>
        /// Initializer for the trTitleRow element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
			// Same pattern as the separator row: the parent table field is read at construction,
			// so that table should be built first.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null)		
				{
					Controller = this,
                		            	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                                                 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};				
                
				// The collection is created before the child initializer runs so that the Add
				// after it has a target.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormTitleRowCell1Element() ;
				//setup child element(s)
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);

 }
 }


        /// <summary>
        /// Initializer for the tdCell1 element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
			{
				// The GridTitle class is set on the whole cell that holds every title span, not on
				// the individual spans.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null)		
				{
					Controller = this,
                		            	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                                                 
                                                 	CssClass = "GridTitle",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
				};				
                
				// Children are added in call order: advanced-search title, quick-search title,
				// filtering-over label, grid title and grid title end. This is the order they take
				// in ChildElements.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement() ;
				//setup child element(s)
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);

				InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement() ;
				//setup child element(s)
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);

				InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement() ;
				//setup child element(s)
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);

				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement() ;
				//setup child element(s)
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);

				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement() ;
				//setup child element(s)
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);

 }
 }


        /// <summary>
        /// Initializer for the spnAdvancedSearchTitle element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
			{
				StringValueWrapper tempStringWrapper;
			
				tempStringWrapper = new StringValueWrapper("SEARCH RESULTS (");
				
				// The constructor argument is the element's dotted name ending in its Id. The
				// visibility lambda reads Model.SearchExecuted each time it is invoked rather than
				// once here, and shows the span only when that value equals true.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Companies.ConnectUsersManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					IsVisible = new DelegateValueWrapper<bool?>(()=>Equals(this.Model.SearchExecuted.Value.Value,true)),
					HelpText = tempStringWrapper,
					Title = tempStringWrapper,
					Text = tempStringWrapper,
				};
				
							
			// This is the same export as for the link: format values become the
			// data-sentencevalues JSON list, with an empty string for any value that is missing.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
			{
				List<Object> valueList = new List<Object>();
				StringFormatValueWrapper valueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> value in valueWrapper.Values)
				{
					valueList.Add(new
					{
						type = string.Empty,
						value = value.HasValue ? value.Value : string.Empty
					});
				}

				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle != null)			
					((MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);
			}
				
								
				
			}
        }		
        /// <summary>
        /// Initializer for the spnQuickSearchTitle element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
			{
				StringValueWrapper tempStringWrapper;
			
				tempStringWrapper = new StringValueWrapper("SEARCH RESULTS FOR");
				
				// This span uses the same SearchExecuted rule as the advanced-search title, so
				// both titles show or hide together.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Companies.ConnectUsersManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					IsVisible = new DelegateValueWrapper<bool?>(()=>Equals(this.Model.SearchExecuted.Value.Value,true)),
					HelpText = tempStringWrapper,
					Title = tempStringWrapper,
					Text = tempStringWrapper,
				};
				
							
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
			{
				List<Object> valueList = new List<Object>();
				StringFormatValueWrapper valueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> value in valueWrapper.Values)
				{
					valueList.Add(new
					{
						type = string.Empty,
						value = value.HasValue ? value.Value : string.Empty
					});
				}

				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle != null)			
					((MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);
			}
				
								
				
			}
        }		
        /// <summary>
        /// Initializer for the spnFilteringOver element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
			{
				StringValueWrapper tempStringWrapper;
			
				tempStringWrapper = new StringValueWrapper("Filtering over: ");
				
				// This span adds the FilteringOver CSS class and follows the same SearchExecuted
				// visibility rule as the other title spans.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.Companies.ConnectUsersManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
					CssClass = "FilteringOver",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					IsVisible = new DelegateValueWrapper<bool?>(()=>Equals(this.Model.SearchExecuted.Value.Value,true)),
					HelpText = tempStringWrapper,
					Title = tempStringWrapper,
					Text = tempStringWrapper,
				};
				
							
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
			{
				List<Object> valueList = new List<Object>();
				StringFormatValueWrapper valueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> value in valueWrapper.Values)
				{
					valueList.Add(new
					{
						type = string.Empty,
						value = value.HasValue ? value.Value : string.Empty
					});
				}

				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver != null)			
					((MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);
			}
				
								
				
			}
        }		
        /// <summary>
        /// Initializer for the spnGridTitle element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
			{ 			
				// Unlike the other spans, this one gets null instead of a dotted name and no
				// visibility rule. Its help text and tooltip come from the perspective placeholder
				// helpers under the "GridTitle" key.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                     
					HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
					Title = InitializePerspectivePlaceholderToolTip("GridTitle")
				};				
				// Text is set after construction because the helper takes the span itself. Inside
				// the object initializer the field is still null, so passing it there would hand
				// the helper null.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
			}
        }
	}
}
