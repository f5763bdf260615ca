/*
 * Builds two rows of a form table nested inside a main table cell, the title row and the
 * search-friendly-text row, as a tree of view elements created on first use. Each Initialize
 * method creates its element only while its backing field is null, sets Controller, Id and
 * ParentElement, then calls its children's initializers and adds the filled fields to its Cells or
 * ChildElements collection. The form table field is read as ParentElement at the moment each row
 * is created, so it should be set before the row initializers run. Four of the five title spans
 * share one visibility rule tied to the model's SearchExecuted flag.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{
	public abstract partial class CategoriesGroupsManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionModel>
	{		
        /// <summary>
        /// Creates the title row once; the null check makes any later call a no-op, so the row and
        /// its single cell are built only on the first call.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
        	if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
        	{
        		_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow()
        		{
							Controller = this
        			,	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow"
					,	ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
        		};
        		
				// The collection must exist before the Add below, and the row field must already
				// be assigned because the child cell reads it as its ParentElement.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
				
				// The child initializer runs before Add so that the cell field it fills is no
				// longer null when it is added to Cells.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
					      	}
        }
        
        /// <summary>
        /// Creates the title cell once, styled GridTitle, holding five spans whose order in
        /// ChildElements follows the Add calls below.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
        	if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
        	{
        		_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell()
        		{
							Controller = this
        			,	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1"
					,	CssClass = "GridTitle"
					,	ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
        		};
        		
				// When SearchExecuted is true the spans read in sequence "SEARCH RESULTS (",
				// "SEARCH RESULTS FOR", "Filtering over: ", the grid title, ")"; the advanced and
				// quick titles use the same condition, so they are shown or hidden together.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
					      	}
        }
        
		/// <summary>
		/// Creates the advanced search title span once; its constructor receives a dotted key made
		/// from the page path and the element Id.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement() 
		{
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
				// One wrapper instance is shared by HelpText, Title and Text, so all three carry
				// the same string.
				StringValueWrapper stringWrapper = new StringValueWrapper("SEARCH RESULTS (");
                // IsVisible is a delegate read whenever visibility is asked for, not fixed at
                // creation; object.Equals on the boxed inner value means a null flag gives false
                // and the span stays hidden.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Categories.CategoriesGroupsManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
				{
					Controller = this
					,	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle"
					,	IsVisible = new DelegateValueWrapper<bool?>(() => { return (object.Equals(Model.SearchExecuted.Value.Value,true));})
					,	ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
					,	HelpText = stringWrapper
					,	Title = stringWrapper
					,	Text = stringWrapper
                };
                // The branch runs only when Text is a StringFormatValueWrapper; it then turns each
                // of its Values into a JSON entry for the client.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    List<object> jsonArgs = new List<object>();
                    StringFormatValueWrapper fvw = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> node in fvw.Values)
                    {
                        // Each entry has an empty Selector; a node without a value becomes an
                        // empty string, so Values of "a" and an unset node give
                        // [{Selector:"",Value:"a"},{Selector:"",Value:""}].
                        jsonArgs.Add(new
                        {
                            Selector = string.Empty,
                            Value = (node.HasValue) ? node.Value : string.Empty
                        });

                    }
                    // The serialized list is stored under data-sentencevalues on the span's
                    // Attributes.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonArgs);
                }
            }
		}
		
		/// <summary>
		/// Creates the quick search title span once, with the same key scheme, shared wrapper,
		/// visibility rule and data-sentencevalues step as the advanced search title.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement() 
		{
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
				StringValueWrapper stringWrapper = new StringValueWrapper("SEARCH RESULTS FOR");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Categories.CategoriesGroupsManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
				{
					Controller = this
					,	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle"
					,	IsVisible = new DelegateValueWrapper<bool?>(() => { return (object.Equals(Model.SearchExecuted.Value.Value,true));})
					,	ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
					,	HelpText = stringWrapper
					,	Title = stringWrapper
					,	Text = stringWrapper
                };
                // Same check as for the advanced title: the JSON entries are built only when Text
                // is a StringFormatValueWrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    List<object> jsonArgs = new List<object>();
                    StringFormatValueWrapper fvw = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> node in fvw.Values)
                    {
                        jsonArgs.Add(new
                        {
                            Selector = string.Empty,
                            Value = (node.HasValue) ? node.Value : string.Empty
                        });

                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonArgs);
                }
            }
		}
		
		/// <summary>
		/// Creates the "Filtering over: " span once; it differs from the two search titles only in
		/// its text and the FilteringOver CSS class.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement() 
		{
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
				StringValueWrapper stringWrapper = new StringValueWrapper("Filtering over: ");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.Categories.CategoriesGroupsManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
				{
					Controller = this
					,	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver"
					,	CssClass = "FilteringOver"
					,	IsVisible = new DelegateValueWrapper<bool?>(() => { return (object.Equals(Model.SearchExecuted.Value.Value,true));})
					,	ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
					,	HelpText = stringWrapper
					,	Title = stringWrapper
					,	Text = stringWrapper
                };
                // Same per-value JSON step as the other title spans, producing entries with an
                // empty Selector and the value or an empty string.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
                {
                    List<object> jsonArgs = new List<object>();
                    StringFormatValueWrapper fvw = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> node in fvw.Values)
                    {
                        jsonArgs.Add(new
                        {
                            Selector = string.Empty,
                            Value = (node.HasValue) ? node.Value : string.Empty
                        });

                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonArgs);
                }
            }
		}
		
		/// <summary>
		/// Creates the grid title span once; unlike its siblings it sets no IsVisible, so it keeps
		/// the span's default visibility whatever SearchExecuted holds.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement() 
		{
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
                // HelpText and Title come from the perspective placeholder helpers keyed
                // "GridTitle"; the parameterless constructor is used, so no dotted key is passed.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan()
				{
					Controller = this
					,	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle"
					,	ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
					,	HelpText = InitializePerspectivePlaceholderHelpText("GridTitle")
					,	Title = InitializePerspectivePlaceholderToolTip("GridTitle")

                };
                // Text is set after the object initializer because the placeholder call takes the
                // span itself as an argument, which must exist first.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
		}
		
		/// <summary>
		/// Creates the closing ")" span once, pairing with "SEARCH RESULTS (" under the same
		/// SearchExecuted visibility rule.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement() 
		{
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan()
				{
					Controller = this
					,	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd"
					,	IsVisible = new DelegateValueWrapper<bool?>(() => { return (object.Equals(Model.SearchExecuted.Value.Value,true));})
					,	ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1

                };
                // Text is assigned after construction here, so the type check below sees this
                // StringValueWrapper.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
                // As in the other spans, the JSON entries are written to data-sentencevalues only
                // when Text is a StringFormatValueWrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
                {
                    List<object> jsonArgs = new List<object>();
                    StringFormatValueWrapper fvw = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> node in fvw.Values)
                    {
                        jsonArgs.Add(new
                        {
                            Selector = string.Empty,
                            Value = (node.HasValue) ? node.Value : string.Empty
                        });

                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonArgs);
                }
            }
		}
		
		/// <summary>
		/// Creates the search-friendly-text row once, parented to the same form table as the title
		/// row, with one cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
        	if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
        	{
        		_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow()
        		{
							Controller = this
        			,	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText"
					,	ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
        		};
        		
				// Cells must exist before the Add, and the row field is assigned first because the
				// cell reads it as its ParentElement.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
				
				// The cell initializer runs before Add so the field being added is filled.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
					      	}
        }
        
        /// <summary>
        /// Creates the search-friendly-text cell once, styled SingleTD, holding a single nested
        /// friendly-search table element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
        	if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
        	{
        		_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell()
        		{
							Controller = this
        			,	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1"
					,	CssClass = "SingleTD"
					,	ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
        		};
        		
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The table initializer runs first so the table field is set before it is added to
				// ChildElements.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
					      	}
        }
        
	}
}
