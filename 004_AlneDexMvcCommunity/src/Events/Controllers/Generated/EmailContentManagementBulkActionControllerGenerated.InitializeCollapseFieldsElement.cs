/*
 * Lazily builds the view elements for this bulk-action page: two links that switch between the
 * quick and advanced search panels, a separator row and a title row of the form table, and two
 * title spans inside that row. Each Initialize method creates its element only while the backing
 * field is null, so repeated calls reuse the same object. Parent initializers assign their own
 * field first, then call each child initializer and add the child to their Cells or ChildElements
 * collection, because each child reads its parent field for ParentElement. Texts that turn out to
 * be format wrappers have their argument values written to a data-sentencevalues attribute, and
 * the two links are also published through ViewData under their ids.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Events.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Log;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Translations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Exceptions;
using AlneDex.Community.Events;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.Translator.Mvc;
#region Community.Events.EmailContentManagementBulkActionModel


namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EmailContentManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EmailContentManagementBulkActionModel>
    { 

	    #region CollapseFields Element

		/// <summary>
		/// Builds the "(Back to simple search)" link, whose click runs toggleVisibility on the
		/// quick-search row and then on the advanced-search row.
		/// </summary>
		public virtual void InitializeCollapseFieldsElement()
		{	
			// The null guard makes the method idempotent: a second call neither rebuilds the link
			// nor adds its click triggers a second time.
			if (_lnkCollapseFields == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three always
				// show the same string.
				StringValueWrapper t = new StringValueWrapper("(Back to simple search)");
				this._lnkCollapseFields = new MVCViewLink("Community.Events.EmailContentManagementBulkAction.lnkCollapseFields")
				{
					Controller = this,
					Id = "lnkCollapseFields",
					HelpText = t,
					Title = t,
					Text = t,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
					{
						// OpenInNewWindow is a delegate wrapper, so it is evaluated when read
						// rather than here; this one always yields false.
						return false;
					})
				};
						
				// The block runs only when Text is a StringFormatValueWrapper. It records each
				// format argument with an empty Style, using an empty string for an argument that
				// has no value. For example, arguments "3" and an unset wrapper serialize as
				// [{Style:"",Value:"3"},{Style:"",Value:""}].
				if (_lnkCollapseFields.Text is StringFormatValueWrapper) 
				{
					List<object> lnkCollapseFieldsSentenceValues = new List<object>();
					StringFormatValueWrapper strFw = _lnkCollapseFields.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> wrapper in strFw.Values)
					{
						lnkCollapseFieldsSentenceValues.Add(new { Style="", Value = wrapper.HasValue ? wrapper.Value : string.Empty });
					}
					_lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkCollapseFieldsSentenceValues);
				}
				
    			// Two separate triggers are added to OnClick, one per panel row, in this order:
    			// quick-search row first, then advanced-search row.
    			_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument()
						{
							Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams"),
						}),
				});
				
    			_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument()
						{
							Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams"),
						}),
				});
				
				// Passes the same "toggleadvancedsearch" key as the advanced-search link, so both
				// links receive the configuration for that one action. This runs before the
				// ViewData assignment, so the view gets the link already configured.
				GetServiceActionConfiguration(new[] { "toggleadvancedsearch" },_lnkCollapseFields);
				
				// Put element into ViewData dictionary
				ViewData["lnkCollapseFields"] = this._lnkCollapseFields;
			}
		}
		
		#endregion
		
  	    #region AdvancedSearch Element

		/// <summary>
		/// Builds the "(Advanced search)" link, styled with AdvancedSearchText. Its click triggers
		/// and action key are the same as the collapse link's, so both links drive the same pair of
		/// panel rows.
		/// </summary>
		public virtual void InitializeAdvancedSearchElement()
		{	
			// Guarding on the field keeps the two OnClick triggers from being appended again on
			// later calls.
			if (_lnkAdvancedSearch == null)
			{
				StringValueWrapper t = new StringValueWrapper("(Advanced search)");
				this._lnkAdvancedSearch = new MVCViewLink("Community.Events.EmailContentManagementBulkAction.lnkAdvancedSearch")
				{
					Controller = this,
					Id = "lnkAdvancedSearch",
					CssClass = "AdvancedSearchText",
					HelpText = t,
					Title = t,
					Text = t,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
					{
						return false;
					})
				};
						
				// Same sentence-value export as the collapse link: empty Style, and an empty
				// string for unset arguments.
				if (_lnkAdvancedSearch.Text is StringFormatValueWrapper) 
				{
					List<object> lnkAdvancedSearchSentenceValues = new List<object>();
					StringFormatValueWrapper strFw = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> wrapper in strFw.Values)
					{
						lnkAdvancedSearchSentenceValues.Add(new { Style="", Value = wrapper.HasValue ? wrapper.Value : string.Empty });
					}
					_lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkAdvancedSearchSentenceValues);
				}
				
    			_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument()
						{
							Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams"),
						}),
				});
				
    			_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument()
						{
							Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams"),
						}),
				});
				
				GetServiceActionConfiguration(new[] { "toggleadvancedsearch" },_lnkAdvancedSearch);
				
				// Put element into ViewData dictionary
				ViewData["lnkAdvancedSearch"] = this._lnkAdvancedSearch;
			}
		}
		
		#endregion
		
  	    #region MainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1 Element

		/// <summary>
		/// Builds the first separator row of the form table. ParentElement reads the form-table
		/// field as it is when this runs, so that field must be set first or the row's parent stays
		/// null.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
		{
		  	if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
		  	{		
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow()
				{
					Controller = this,
				    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
				};
					
				// A fresh cell collection is created only inside the null guard, so a built row
				// keeps its existing cells.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells =
				  new MVCViewTableCellCollection();
	
					// The cell is created only after the row field is assigned, because the cell's
					// ParentElement reads that field; swapping these steps would leave the cell
					// without a parent.
					InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
					this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);	  
		    }		
		}
		#endregion
		
  	    #region MainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1 Element

		/// <summary>
		/// Builds the row's only cell, styled FormSeparator, with no child elements. It is added to
		/// the row's Cells by the caller, not here.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
			{		
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
				    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
				    CssClass=  "FormSeparator",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
				};					  
			}
		}
		#endregion
		
  	    #region MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow Element

		/// <summary>
		/// Builds the title row with its single title cell, using the same order as the separator
		/// row: assign the row field, create the cell collection, then build and add the cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
		{
		  	if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
		  	{		
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow()
				{
					Controller = this,
				    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
				};
					
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells =
				  new MVCViewTableCellCollection();
	
					// Must follow the row assignment, since the title cell takes this row field as
					// its parent.
					InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);	  
		    }		
		}
		#endregion
		
  	    #region MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1 Element

		/// <summary>
		/// Builds the GridTitle cell and fills it with five spans. Their order in ChildElements is
		/// the order the calls below add them: advanced-search title, quick-search title,
		/// filtering-over, grid title, grid-title end.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
			{		
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
				    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
				    CssClass=  "GridTitle",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
				};
					
				// The child collection is assigned before any span is initialized, so each Add
				// below has a list to go into.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements =
				  new MVCViewElementCollection<MVCViewElement>();
	
				// Each span initializer runs after this cell's field is set, because every span
				// reads that field for its ParentElement; each Add pairs with the initializer just
				// before it.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);

				InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);

				InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);

				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);

				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
				
			}
		}
		#endregion
		
  	   #region MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle Element

		/// <summary>
		/// Builds the "SEARCH RESULTS (" span. IsVisible is a delegate, so it checks the model when
		/// read rather than when built. object.Equals with a boxed true is true only when
		/// SearchExecuted's inner value is the boolean true; any other value hides the span.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
		{
  		
			// Guarding on the field means the visibility delegate and the sentence values are
			// attached only once.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
			{					
			    StringValueWrapper t = new StringValueWrapper("SEARCH RESULTS (");
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Events.EmailContentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
				{
					Controller = this,
				    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
					IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)),
				    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
				    HelpText = t,
				    Title = t,
				    Text = t
				};		
				// Text was set from a plain StringValueWrapper just above; this block writes
				// data-sentencevalues only if that Text is a StringFormatValueWrapper.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper) 
				{
					List<object> tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleSentenceValues = new List<object>();
					StringFormatValueWrapper strFw = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> wrapper in strFw.Values)
					{
						tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleSentenceValues.Add(new { Style="", Value = wrapper.HasValue ? wrapper.Value : string.Empty });
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleSentenceValues);
				}
			}
		}
		
		#endregion
		
		
  	   #region MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle Element

		/// <summary>
		/// Builds the "SEARCH RESULTS FOR" span. Its visibility rule is identical to the
		/// advanced-search title's, so the two spans are shown or hidden together.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
		{
  		
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
			{					
			    // As in the other elements, one wrapper serves HelpText, Title and Text, so
			    // changing it changes all three.
			    StringValueWrapper t = new StringValueWrapper("SEARCH RESULTS FOR");
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Events.EmailContentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
				{
					Controller = this,
				    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
					IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)),
				    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
				    HelpText = t,
				    Title = t,
				    Text = t
				};		
				// Same sentence-value export as the other elements: empty Style, and an empty
				// string for any argument without a value.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper) 
				{
					List<object> tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleSentenceValues = new List<object>();
					StringFormatValueWrapper strFw = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> wrapper in strFw.Values)
					{
						tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleSentenceValues.Add(new { Style="", Value = wrapper.HasValue ? wrapper.Value : string.Empty });
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleSentenceValues);
				}
			}
		}
		
		#endregion
    }
}
#endregion
