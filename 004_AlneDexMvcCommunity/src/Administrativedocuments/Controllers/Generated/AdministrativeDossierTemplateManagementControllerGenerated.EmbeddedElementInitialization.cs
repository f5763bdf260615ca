/*
 * Builds, on first use, part of a tree of view elements for a search grid form: a title cell made
 * of five spans, and a row holding a cell that holds a friendly-search table. Each Initialize
 * method fills its backing field only while that field is null, links the new element to its
 * parent field, and for containers creates the child collection and then calls each child
 * initializer before adding that child's field. Most spans, and the friendly-search table, are
 * visible only while Model.SearchExecuted holds true. Spans with fixed text also get a
 * data-sentencevalues attribute when their text is a StringFormatValueWrapper.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using System.Web.SessionState;
using System.Web.Configuration;
using System.Web.Security;
using System.Web.WebPages;
using System.ServiceModel;
using System.IdentityModel.Selectors;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Data;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.Mvc.Community.Administrativedocuments.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcLib.ErrorHandling;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Extensions;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
	public abstract partial class AdministrativeDossierTemplateManagementControllerGenerated : CommunityManagementControllerBase<AdministrativeDossierTemplateManagementModel>
	{
	    #region Embedded Element Initialization	
		
	    // Initialize the following main element: [tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1]
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            // The null guard makes the call idempotent: a second call keeps the existing cell and
            // its children. To rebuild the subtree, the field has to be set back to null first.
            // The parent link reads the title-row field as it is now, so that field must already
            // be set for the cell to get a parent.
            if ( this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null )
            {
				//Initialize current element
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell() 
                {
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                    Controller = this,
					CssClass = "GridTitle", 
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow as MVCViewElement
                     };
                // The collection must exist before the Add calls below, and the order of those
                // calls is the order the children have in the collection.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 
                // Each child initializer runs after this cell's field is assigned, so the child's
                // ParentElement picks up this cell rather than null.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                // The filtering span sits between the two search-result titles and the grid title,
                // so it appears ahead of the title text in the collection.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                // The end span holds the closing parenthesis that matches the open parenthesis in
                // the advanced-search title.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
                
            }
		}
		
		
        // Initialize the following main element: [advancedSearchtitle]
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            // The guard keeps one span per controller, so a repeat call neither replaces nor
            // re-adds it.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                // One wrapper instance is shared by Text, HelpText and Title, so all three hold
                // the same text object. Visibility is a delegate, so Model.SearchExecuted is read
                // each time IsVisible is evaluated, not when the span is built. object.Equals with
                // true gives false for both false and null.
                StringValueWrapper uniq1731146177 = new StringValueWrapper("SEARCH RESULTS (");
				
                //Initialize current element
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle") 
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
					IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals( Model.SearchExecuted.Value.Value, true)),
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 as MVCViewElement,
					HelpText = uniq1731146177,
					Title = uniq1731146177
                     };

				// Text is assigned after the object initializer, so the type check below tests the
				// value that was actually stored.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = uniq1731146177;
				// The attribute is built only when the text is a format wrapper; a plain text span
				// gets no data-sentencevalues attribute.
				if(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
				{
					// One entry is added per format value, in the order the wrapper yields them,
					// so the JSON array matches the positions of the sentence values.
					List<Object> translateVars = new List<Object>();
					StringFormatValueWrapper sfvw = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> strVal in sfvw.Values)
					{
						// Each entry has an empty name, and a missing value becomes an empty
						// string. For values "a" and a wrapper with no value, the list becomes
						// [{name:"", data:"a"}, {name:"", data:""}].
						translateVars.Add(new { name = string.Empty, data = strVal.HasValue ? strVal.Value : string.Empty});
					}	
					// Indexer assignment replaces any earlier data-sentencevalues value on this
					// span rather than adding a second one.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(translateVars);
				}
                
            }
        }
		
		
        // Initialize the following main element: [quickSearchtitle]
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            // Same lazy pattern and same visibility rule as the advanced-search title, so both
            // titles show or hide together.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                // This wrapper is shared by Text, HelpText and Title, just as in the
                // advanced-search title.
                StringValueWrapper uniq1731146177 = new StringValueWrapper("SEARCH RESULTS FOR");
				
                //Initialize current element
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle") 
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
					IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals( Model.SearchExecuted.Value.Value, true)),
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 as MVCViewElement,
					HelpText = uniq1731146177,
					Title = uniq1731146177
                     };

				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = uniq1731146177;
				// Same format-wrapper check as the other fixed-text spans; the block is skipped
				// for a plain StringValueWrapper.
				if(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
				{
					List<Object> translateVars = new List<Object>();
					StringFormatValueWrapper sfvw = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> strVal in sfvw.Values)
					{
						// A missing value becomes an empty string, so the attribute always has one
						// entry per format value.
						translateVars.Add(new { name = string.Empty, data = strVal.HasValue ? strVal.Value : string.Empty});
					}	
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(translateVars);
				}
                
            }
        }
		
		
        // Initialize the following main element: [filteringOver]
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            // The filtering span follows the same visibility rule and also takes the FilteringOver
            // CSS class.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                // The label carries a trailing space, so text that follows it on the same line
                // stays separated.
                StringValueWrapper uniq1731146177 = new StringValueWrapper("Filtering over: ");
				
                //Initialize current element
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver") 
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
					IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals( Model.SearchExecuted.Value.Value, true)),
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 as MVCViewElement,
					CssClass = "FilteringOver",
					HelpText = uniq1731146177,
					Title = uniq1731146177
                     };

				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = uniq1731146177;
				// Same translation-attribute step as the title spans; it runs only for a format
				// wrapper.
				if(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
				{
					List<Object> translateVars = new List<Object>();
					StringFormatValueWrapper sfvw = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> strVal in sfvw.Values)
					{
						// Each entry has the same shape, an empty name and the value or an empty
						// string, as in the title spans.
						translateVars.Add(new { name = string.Empty, data = strVal.HasValue ? strVal.Value : string.Empty});
					}	
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(translateVars);
				}
                
            }
        }
		
		
        // Initialize the following main element: [gridTitle]
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            // Unlike its siblings, the grid title sets no IsVisible in its initializer. Its help
            // text, tooltip and text all come from perspective placeholder helpers keyed by
            // "GridTitle".
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
                //Initialize current element
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan() 
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
					
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 as MVCViewElement,
					HelpText = this.InitializePerspectivePlaceholderHelpText("GridTitle"),
					Title = this.InitializePerspectivePlaceholderToolTip("GridTitle")
                     };

				// The span itself is passed along with the key, and the returned value becomes the
				// span's Text.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }
		
		
        // Initialize the following main element: [gridTitleEnd]
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            // Shares the search-executed visibility rule, so the closing parenthesis shows only
            // when the titles that open it are shown.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
            {
                //Initialize current element
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan() 
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
					IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals( Model.SearchExecuted.Value.Value, true)),
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 as MVCViewElement
                     };

				// The closing text is created inline rather than shared, because this span has no
				// HelpText or Title to share it with.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
				// Same format-wrapper check as the other fixed-text spans.
				if(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
				{
					List<Object> translateVars = new List<Object>();
					StringFormatValueWrapper sfvw = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> strVal in sfvw.Values)
					{
						// A missing value becomes an empty string, so no entry is dropped from the
						// array.
						translateVars.Add(new { name = string.Empty, data = strVal.HasValue ? strVal.Value : string.Empty});
					}	
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(translateVars);
				}
                
            }
        }
		
		
        // Initialize the following main element: [tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText]
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            // A table row keeps its children in Cells, a MVCViewTableCellCollection, rather than
            // in ChildElements as cells and tables do.
            if ( this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null )
            {
				//Initialize current element
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow() 
                {
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
                    Controller = this,
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm as MVCViewElement
                     };
                // Cells must exist before the single cell is added below.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
                 
                // Runs after this row's field is assigned, so the cell's ParentElement links to
                // this row.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add( this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
                
            }
		}
		
		
        // Initialize the following main element: [tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1]
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            // Lazy cell with the SingleTD class; it holds only the friendly-search table.
            if ( this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null )
            {
				//Initialize current element
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell() 
                {
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
                    Controller = this,
					CssClass = "SingleTD", 
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText as MVCViewElement
                     };
                // The collection is created before the table is added, and the table initializer
                // runs after this cell's field is set so its parent link resolves.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 
                // The table and the row inside it are built before the table is added here.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
                
            }
		}
		
		
        // Initialize the following main element: [tblFriendlySearchTable]
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
            // Visibility is set on the table as a whole, so its rows are hidden with it until a
            // search has run.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
            {
                //Initialize current element
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable() 
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
					IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals( Model.SearchExecuted.Value.Value, true)),
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 as MVCViewElement
                     };

				// Same collection type as the other containers, written with its full namespace.
				// It must exist before the row is added.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                //Declare Rows
                #region Row 1 - tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trSectionRow1
				
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                // Adds the row field that the Row1 initializer has just filled; the table's parent
                // link was set from the cell field assigned earlier.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add( this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
				#endregion
            }
        }
		
		
		
		#endregion
		}
}
