/*
 * Builds, on first use, two parts of this page's element tree: the title cell of the form's title
 * row, and the search-friendly-text row under the form. Each Initialize method fills its field
 * only while that field is still null, setting Controller, Id and ParentElement. Parent methods
 * call their children's initializers and then add the resulting fields to ChildElements or Cells,
 * so one call on a parent builds its whole subtree and repeat calls change nothing. Every span
 * except the grid title, and the friendly search table, take their visibility from
 * Model.SearchExecuted through a delegate.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Business.MetaModels.UserRoles;

using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.Common.Bases;

using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.Cryptography;

using Fenlalio.CommonLibrary.ExceptionHandling;

using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.MetaModels;

using Fenlalio.CommonLibrary.Search;

using Fenlalio.CommonLibrary.Serialization;

using Fenlalio.CommonLibrary.StringTools;

using Fenlalio.CommonLibrary.Time;

using Fenlalio.CommonLibrary.MvcLib;

using Fenlalio.CommonLibrary.MvcLib.AJAX;

using Fenlalio.CommonLibrary.MvcLib.BusinessProcessHandling;

using Fenlalio.CommonLibrary.MvcLib.Buttons;

using Fenlalio.CommonLibrary.MvcLib.Context;

using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.MvcLib.Elements;

using Fenlalio.CommonLibrary.MvcLib.Interfaces;

using Fenlalio.CommonLibrary.MvcLib.JavaScript;

using Fenlalio.CommonLibrary.MvcLib.ValidationHandling;

using Fenlalio.CommonLibrary.MvcLib.Enums;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.Localization;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.JavascriptEvents;

using Fenlalio.CommonLibrary.MvcLib.Web;

using Fenlalio.CommonLibrary.MvcLib.Web.Core;

using Fenlalio.CommonLibrary.MvcLib.Web.Core.FromMetaModel;

using Fenlalio.CommonLibrary.MvcLib.Web.Pagination;

using Fenlalio.CommonLibrary.MvcLib.Web.Permissions;

using Fenlalio.CommonLibrary.MvcLib.Web.Profiles;

using Fenlalio.CommonLibrary.MvcLib.Web.Sortings;

using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.Expressions.Builders;

using Fenlalio.CommonLibrary.MvcLib.FastCollections;

using Fenlalio.CommonLibrary.Security.Web;

using Fenlalio.CommonLibrary.Utils.TraceWriters;

using Fenlalio.CommonLibrary.MetaModelStructs;

using Fenlalio.Receiver.Services.Contracts;

using Fenlalio.CommonLibrary.Services.Contracts;


using AlneDex.Mvc.Community.Common.Controllers;

using AlneDex.Mvc.Community.Common.ViewElements.HtmlEditor.EditorModeViewElements;

using AlneDex.Mvc.Community.Common.Models;

using AlneDex.Mvc.Community.Common.JavascriptEvents;

using AlneDex.Mvc.Community.Common.Profiles;

using AlneDex.Mvc.Community.Tendering.Extensions;

using AlneDex.Mvc.Community.Tendering.Filters;

using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Session;
using AlneDex.CommonBusiness.Mvc.ViewElements.HtmlEditor.EditorModeViewElements;










namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class PageRedirectionManagementControllerGenerated : CommunityManagementControllerBase<PageRedirectionManagementModel>
    {











	
		/// <summary>
        /// If the cell is empty initializes the cell header for the page.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
			// The null check makes this lazy and idempotent. A field already assigned, for example
			// by an override or an earlier call, is kept as it is, and none of its children are
			// rebuilt.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                // ParentElement points up to the title row, and ChildElements below points down.
                // The Id spells out the nesting path from the main table down to this cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1" ,
                    CssClass = "GridTitle" ,
                    ParentElement = this. _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
                };
                
                // The collection is created before any child initializer runs, so the Add calls
                // below always have a list to add to.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Each child initializer runs just before its field is added, because Add reads
                // the field at that moment. The order of the Add calls sets the order of the
                // children: advanced title, quick title, filtering text, grid title, then the
                // closing span.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                // The quick search title sits second among the cell's children, straight after the
                // advanced search title.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                // The filtering text is added third, ahead of the grid title it introduces.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                // The grid title comes fourth. Its text comes from the perspective placeholders
                // rather than a fixed string.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                // The closing span is added last, so its ")" follows the grid title inside this
                // cell.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
			}
        }
        
        /// <summary>
        /// This method checks if the Advanced Search Title element is initialized if not it is initialized with its default text
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
			// The guard keeps an existing span, and the attribute it already carries, untouched on
			// later calls.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same default string.
				StringValueWrapper mainSpnText = new StringValueWrapper("SEARCH RESULTS (");
                // The constructor string is the page's dotted prefix followed by the element Id.
                // The IsVisible lambda is evaluated whenever visibility is read, so it follows the
                // current model. object.Equals(value, true) holds only when the value equals true,
                // which hides the span for false.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Tendering.PageRedirectionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle" ,
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.SearchExecuted.Value.Value, true)) ,
                    ParentElement = this. _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 ,
                    HelpText = mainSpnText ,
                    Title = mainSpnText ,
                    Text = mainSpnText
                };
                
                // This branch runs only when Text holds a StringFormatValueWrapper. It copies the
                // format's values into an HTML attribute.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    // Each entry is an anonymous object with an empty Item1 and the value as
                    // Item2. For two values, "A" and one without a value, the list becomes
                    // [{Item1:"",Item2:"A"},{Item1:"",Item2:""}].
                    List<object> sentenceList = new List<object>();
                    var sentenceString = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                    foreach (var item in sentenceString.Values)
                    {
                        // A value whose HasValue is false becomes an empty string, so the list
                        // always has one entry per value and keeps their order.
                        sentenceList.Add(new {Item1 = string.Empty, Item2 = item.HasValue ? item.Value : string.Empty });
                    }
                    // The serialized list is stored under data-sentencevalues. Assigning by key
                    // replaces any earlier value for that attribute.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceList);
                }
                
			}
        }
        
        /// <summary>
        /// This method checks if the Quick Search Title element is initialized if not it is initialized with its default text
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
			// Works the same way as the advanced search title, with its own field, Id and default
			// text.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
				// The shared wrapper sets the same text for HelpText, Title and Text.
				StringValueWrapper mainSpnText = new StringValueWrapper("SEARCH RESULTS FOR");
                // Visibility uses the same SearchExecuted test as the other result-title spans, so
                // all of them appear and disappear together.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Tendering.PageRedirectionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle" ,
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.SearchExecuted.Value.Value, true)) ,
                    ParentElement = this. _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 ,
                    HelpText = mainSpnText ,
                    Title = mainSpnText ,
                    Text = mainSpnText
                };
                
                // The attribute is written only when Text is a format wrapper. It holds one entry
                // per format value, with a missing value written as an empty string.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceList = new List<object>();
                    var sentenceString = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
                    foreach (var item in sentenceString.Values)
                    {
                        sentenceList.Add(new {Item1 = string.Empty, Item2 = item.HasValue ? item.Value : string.Empty });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceList);
                }
                
			}
        }
        
        /// <summary>
        /// This method checks if the Filtering Over Span element is initialized if not it is initialized with its default values
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
			// Follows the same lazy pattern. This span also sets CssClass, which the two title
			// spans do not.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
				// The trailing space in the default text separates it from the grid title that is
				// rendered after it in the same cell.
				StringValueWrapper mainSpnText = new StringValueWrapper("Filtering over: ");
                // Text, Title and HelpText share one wrapper. IsVisible reads SearchExecuted when
                // it is evaluated, not when the span is built.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.Tendering.PageRedirectionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver" ,
                    CssClass = "FilteringOver" ,
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.SearchExecuted.Value.Value, true)) ,
                    ParentElement = this. _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 ,
                    HelpText = mainSpnText ,
                    Title = mainSpnText ,
                    Text = mainSpnText
                };
               
                // The same sentence-values step as the title spans: one {Item1, Item2} entry per
                // format value, serialized into data-sentencevalues.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceList = new List<object>();
                    var sentenceString = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
                    foreach (var item in sentenceString.Values)
                    {
                        sentenceList.Add(new {Item1 = string.Empty, Item2 = item.HasValue ? item.Value : string.Empty });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceList);
                }
    
			}
        }
        
        /// <summary>
        /// This method checks if the Grid Title Span element is initialized if not it is initialized with its default value for the perspective.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
			// The grid title has no IsVisible delegate here, so it is not tied to SearchExecuted
			// the way the other spans in this cell are.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
                // HelpText and Title each come from a perspective-placeholder helper keyed by
                // "GridTitle". They are set in the initializer, before the span exists as a field.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle" ,
                    ParentElement = this. _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 ,
                    HelpText = InitializePerspectivePlaceholderHelpText("GridTitle") ,
                    Title = InitializePerspectivePlaceholderToolTip("GridTitle")
                };
                
                // Text is set after construction because the helper is given the span itself,
                // which must already be assigned to the field.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle" , this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                // This calls the helper again with the same key and span, and discards its return
                // value.
                InitializePerspectivePlaceholderValue("GridTitle" , this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
			}
        }
        
        /// <summary>
        /// This method checks if the Grid Title End Span element is initialized if not it is initialized with its default value.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
			// Follows the same lazy pattern as the other spans. This span closes the title that
			// the advanced search title opens.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
            {
                // It is visible under the same SearchExecuted condition as the opening "SEARCH
                // RESULTS (" span, so the bracket only appears together with that title.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd" ,
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.SearchExecuted.Value.Value, true)) ,
                    ParentElement = this. _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
                };
                
                // Text is assigned after construction, unlike the other fixed-text spans. HelpText
                // and Title are not set on this span.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
                // The attribute step runs only if the assigned Text is a StringFormatValueWrapper.
                // It builds one {Item1, Item2} entry per value, using an empty string for a
                // missing value.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceList = new List<object>();
                    var sentenceString = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
                    foreach (var item in sentenceString.Values)
                    {
                        sentenceList.Add(new {Item1 = string.Empty, Item2 = item.HasValue ? item.Value : string.Empty });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceList);
                }
			}
        }
        
        /// <summary>
        /// If the row is empty initializes the table row that contains the search friendly text.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
			// Builds the row under the form that holds the readable summary of the search. As with
			// the cells, an existing row is kept as it is.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
            {
                // The row's parent is the form table itself, not the title row, so it is a sibling
                // of the title row.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText" ,
                    ParentElement = this. _tblMainTableTrRowMiddleTdCell1TblForm
                };
                
                // A row holds its cells in Cells, an MVCViewTableCellCollection, while cells and
                // tables hold children in ChildElements.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
                
                // The cell is built first, so the field read by Add below is already filled.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                
                // The row has a single cell, which carries the friendly search table.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
			}
        }
        
        /// <summary>
        /// If the cell is empty initializes the cell that contains the friendly search table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
			// Follows the same lazy pattern. The cell is created once and then kept.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
            {
                // The CssClass is "SingleTD", and ParentElement links the cell back to the
                // search-friendly-text row.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1" ,
                    CssClass = "SingleTD" ,
                    ParentElement = this. _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
                };
                
                // Creating the collection before the child initializer gives the Add call below a
                // list to add to.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The table initializer must run first, because Add reads the table's field right
                // after it.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                
                // The table is the only child of this cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
			}
        }
        
        /// <summary>
        /// If the table is empty initializes the friendly search table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
			// Builds the table on first use, then keeps it on later calls together with the row it
			// contains.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
            {
                // Visibility is tied to SearchExecuted here on the table, so the row and cell
                // around it stay in the tree even when the table is hidden.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable" ,
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.SearchExecuted.Value.Value, true)) ,
                    ParentElement = this. _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1
                };
                
                // The table keeps its rows in ChildElements, not in a Cells-style collection.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The first row is initialized before it is added, so the field is filled when Add
                // reads it.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                
                // Row1 is the only row this method adds to the table.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
			}
        }
    }
}
