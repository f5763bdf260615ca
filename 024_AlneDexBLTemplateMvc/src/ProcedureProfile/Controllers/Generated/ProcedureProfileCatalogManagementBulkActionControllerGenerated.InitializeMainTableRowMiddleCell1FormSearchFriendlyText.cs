/*
 * Builds, on demand, the part of the view tree that shows a summary of the current search with
 * reset and save links beside it. The parts are a chain of nested table, row, cell, span and link
 * elements. Each Initialize method creates its element only while its backing field is still null
 * and sets its Controller and ParentElement. It then calls the initializer of each child and adds
 * that child to its own collection, so calling the top row initializer builds the whole subtree
 * from the top down. A parent must exist before its children are created, because each child
 * copies the parent field into ParentElement when it is constructed. The summary table's
 * visibility is read from the model each time it is asked for, while the reset link's Ajax
 * arguments are fixed from the model at build time.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.Areas;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;

using AlneDex.Mvc.Models;
using AlneDex.Mvc.Controllers;

using Fenlalio.CommonLibrary.Dates;

using Fenlalio.CommonLibrary.MvcLib.Constants;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Exceptions;


using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

using AlneDex.ProcurementProcedureProfile.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Entities;
using AlneDex.Services.Community.Contracts.Enums;
using AlneDex.Services.Community.Contracts.Interfaces;
using AlneDex.Services.Community.Contracts.Exceptions;
using AlneDex.Services.Community.Contracts.Services;


using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Entities;
using Fenlalio.ReferenceData.Services.Contracts.Enums;
using Fenlalio.ReferenceData.Services.Contracts.Exceptions;
using Fenlalio.ReferenceData.Services.Contracts.Services;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.Enums;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Services;

using AlneDex.BLTemplate.Services.Contracts;

using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Enums;
using AlneDex.Services.Marketplace.Contracts.Exceptions;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// Description: 
    /// Contains all the UI controls that are specific for the ProcedureProfileCatalogManagementBulkAction
    /// </summary> 
    public abstract partial class ProcedureProfileCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogManagementBulkActionModel>
    { 
        /// <summary>
        /// Description: Initializes the configuration for the MVCViewElement _tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        { 
            // The null check makes the method idempotent: a second call keeps the existing row and
            // its cells instead of building a duplicate subtree.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
            {
                // ParentElement reads the form-table field at this moment, so the form table
                // should be initialized first; if that field is still null, the row is created
                // with a null parent and keeps it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm, 
                }; 

                // The cell collection is created only inside the null branch, so the row's cells
                // are added once per row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
                // The child cell has to be initialized before the Add below; otherwise the field
                // passed to Add would still be null.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
             }
        }
		

        /// <summary>
        /// Description: Initializes the configuration for the MVCViewElement _tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        { 
            // Same lazy guard as the row: repeated calls reuse the cell already built.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
            {
                // The cell gets the CSS class SingleTD and takes as its parent the row field that
                // the caller assigned just before calling this method.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1", 
                    CssClass = "SingleTD", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText, 
                }; 

                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The summary table is built before it is added, so the cell's child collection
                // receives a non-null element.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
             }
        }
		

        /// <summary>
        /// Description: Initializes the configuration for the MVCViewElement _tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        { 
            // Builds the inner table only once; later calls leave its visibility delegate and
            // children unchanged.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
            {
                // IsVisible wraps a delegate instead of a fixed bool, so the model is read each
                // time visibility is evaluated, not once here. Because object.Equals compares
                // against true, the table shows only when the stored search-executed value is
                // true, and any other value hides it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",  
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)), 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1, 
                }; 

                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table holds a single row; initializing it here before the Add keeps the
                // parent-before-child order the whole chain depends on.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
             }
        }
		

        /// <summary>
        /// Description: Initializes the configuration for the MVCViewElement _tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
        { 
            // The guard stops a second call from creating a second row, which would give the table
            // two children.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable, 
                }; 

                // Cells are added in a set order, the summary cell first and then the buttons
                // cell, so the summary comes before the buttons in the row's collection.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
                // The buttons cell is built only after the summary cell has been added, and both
                // take this row as their parent.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
             }
        }
		

        /// <summary>
        /// Description: Initializes the configuration for the MVCViewElement _tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
        { 
            // Lazy guard for the cell that holds the search summary span.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
            {
                // The class SearchFriendlyText marks this cell apart from the Buttons cell that
                // shares the row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText", 
                    CssClass = "SearchFriendlyText", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1, 
                }; 

                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span is initialized before it is added, so this cell's only child is the
                // summary text element.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
             }
        }
		

        /// <summary>
        /// Description: Initializes the configuration for the MVCViewElement _tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
        { 
            // The span is built once; its text and data attribute are set only inside this branch.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
            {
                // The span displays at most 150 characters of its text and marks the cut with
                // "(...)"; the text itself is assigned separately below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText, 
					NumberOfCharactersToDisplay = 150,
					EllipsisSymbol = "(...)", 
               }; 

                // Text starts as a fixed empty-string wrapper; this method does not fill in the
                // search summary itself.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper("");
                // Only a format wrapper carries a list of substituted values; for any other
                // wrapper type no data-sentencevalues attribute is written.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
                {
                    List<object> sentencevalues = new List<object>();

                    // The cast cannot yield null here because the type test above has already
                    // passed.
                    var sentenceValue = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in sentenceValue.Values)
                    {
                        // Each value becomes an entry with an empty key and the value's text, or
                        // an empty string when it has none. For example, values "a" and one
                        // without a value give two entries whose values are "a" and "".
                        sentencevalues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The entry list is serialized with the library's HTML-attribute JSON helper
                    // into data-sentencevalues, so the values are carried on the rendered element.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencevalues);
                }
             }
        }
		

        /// <summary>
        /// Description: Initializes the configuration for the MVCViewElement _tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        { 
            // Lazy guard for the buttons cell; both links are created and added only on the first
            // call.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
            {
                // The cell gets the class Buttons and takes as its parent the same row as the
                // summary cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons", 
                    CssClass = "Buttons", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1, 
                }; 

                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The reset link is initialized and added before the save link, which fixes their
                // order in the cell's child collection.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                // The save-search link is built by its own initializer, and its field is then
                // added; as with every child here, the call must come before the Add.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
             }
        }
		

        /// <summary>
        /// Description: Initializes the configuration for the MVCViewElement _tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        { 
            // The guard keeps the link from being built twice, which matters because each build
            // would also add another click trigger.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // "Reset search" string.
                var ResetsearchValueWrapper = new StringValueWrapper("Reset search");
                // The constructor receives a dotted name made of the business line, procedure
                // profile, page name and the element id given below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons, 
                     
                    HelpText = ResetsearchValueWrapper,
                    Title = ResetsearchValueWrapper,
                    Text = ResetsearchValueWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false), 
                }; 

                // This is the same sentence-value serialization as the span's, applied to the link
                // text; it writes the attribute only when the text is a format wrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                {
                    List<object> sentencevalues = new List<object>();

                    var sentenceValue = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in sentenceValue.Values)
                    {
                        // Values without content are stored as empty strings, so the entry count
                        // always equals the number of wrapped values.
                        sentencevalues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The JSON goes into the link's data-sentencevalues attribute, under the same
                    // name used for the span.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencevalues);
                }

				// A click sends a GET by Ajax to ResetSearchAjax on this controller in AREA_NAME
				// and blocks the form while the call runs. The perspective and initAction
				// arguments are turned into strings during initialization, so a click sends the
				// values the model held when the link was built, not the values current at click
				// time.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger() 
				{ 
					AreaName = AREA_NAME,
					ControllerName = "ProcedureProfileCatalogManagementBulkAction",
					ActionName = "ResetSearchAjax", 					
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>(){ new MVCViewArgument() {Name = "perspective", Value =  new StringValueWrapper(Model.CurrentPerspective.ToString()) },new MVCViewArgument() {Name = "initAction", Value =  new StringValueWrapper(Model.InitAction.ToString()) },}),
				});

				// The action name passed here, qualified by the controller name, matches the
				// ActionName of the click trigger added just above, together with the link itself.
				GetServiceActionConfiguration(new List<string>() {"ProcedureProfileCatalogManagementBulkAction.ResetSearchAjax" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
             }
        }
    }
}
