/*
 * Lazily builds two branches of a view-element tree kept in controller fields. The first is the
 * title cell of the form's title row, holding five text spans. The second is the
 * search-friendly-text row, whose single cell holds a nested table. Each Initialize method builds
 * its element only while the backing field is null, then calls its child initializers and adds the
 * resulting fields to its own collection, so each element is created at most once per controller
 * instance and repeat calls do nothing. Parents must be built before children, because each child
 * copies its parent's field into ParentElement at construction. Most elements are shown only when
 * Model.SearchExecuted holds true.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Data;
using Fenlalio.CommonLibrary.Common.Data.Criteria;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.Common.Data.Metadata;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.Common.Data.Model.Base;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Perspectives.Factories;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Common.SystemMode;
using Fenlalio.CommonLibrary.Common.Utility;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Perspectives;
using Fenlalio.CommonLibrary.MvcLib.RouteParameters;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renders;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.Translator.Mvc.Translator;
using AlneDex.Mvc.Common.Controllers;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.Services;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyTypeManagementControllerGenerated : CommunityManagementControllerBase<CompanyTypeManagementModel>
    {
        #region Protected fields
       
        /// <summary>Property declaration of Placeholder instance, identified by "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle"</summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        
        /// <summary>Property declaration of Placeholder instance, identified by "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle"</summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        
        /// <summary>Property declaration of Placeholder instance, identified by "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver"</summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        
        /// <summary>Property declaration of Placeholder instance, identified by "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle"</summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        
        /// <summary>Property declaration of Placeholder instance, identified by "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd"</summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        
        /// <summary>Property declaration of Placeholder instance, identified by "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1"</summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        
        
        #endregion
        #region Protected
        /// <summary>Property declaration of Placeholder instance, identified by "tblMainTable_trRowMiddle_tdCell1_tblForm"</summary> 
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        
        /// <summary>Property declaration of Placeholder instance, identified by "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow"</summary> 
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;

        /// <summary>Property declaration of Placeholder instance, identified by "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1"</summary> 
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
       
        /// <summary>Property declaration of Placeholder instance, identified by "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText"</summary> 
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;

        /// <summary>Property declaration of Placeholder instance, identified by "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1"</summary> 
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;

        /// <summary>Property declaration of Placeholder instance, identified by "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable"</summary> 
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;


        /// <summary>
        /// Builds the title cell and its five spans, storing the cell in its field. The cell's
        /// parent is read from the title-row field, so that row should be initialized before this
        /// runs; otherwise ParentElement is set to null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            // The null guard makes the method idempotent. A second call keeps the existing cell
            // and does not add the spans a second time.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                // The cell field is assigned here, before any span initializer runs, because each
                // span copies this field into its own ParentElement and would otherwise get null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1", CssClass = "GridTitle", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow };
                // A new, empty child collection is created before the adds below, so the spans
                // land in it in the order they are added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                // Children are added in this fixed sequence: "SEARCH RESULTS (", "SEARCH RESULTS
                // FOR", "Filtering over: ", the grid title, then ")". Reordering these pairs
                // reorders the collection.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                // The Add reads the span field after the initializer call. The call has to have
                // assigned it, either now or on an earlier call.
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
        /// Builds the span whose fixed text is "SEARCH RESULTS (". It is paired with the ")" span
        /// added later in the same cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                // One wrapper instance is shared as help text, tooltip and displayed text, so all
                // three read the same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper spnAdvancedSearchTitleHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("SEARCH RESULTS (");

                // Unlike the grid-title spans, this span is constructed with a dotted key made of
                // the module path plus its Id. Its visibility comes from a delegate that runs
                // object.Equals(Model.SearchExecuted.Value.Value, true), which is true only for a
                // boxed true; false or null both hide the span.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(
                    "Community.Companies.CompanyTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = spnAdvancedSearchTitleHelpText,
                    Title = spnAdvancedSearchTitleHelpText,
                    Text = spnAdvancedSearchTitleHelpText,
                };

                // A short local alias for the field just assigned, used by the attribute step
                // below.
                MVCViewSpan spnAdvancedSearchTitle = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;

                // The data-sentencevalues attribute is written only when Text is a
                // StringFormatValueWrapper. Any other wrapper type skips the whole block and adds
                // no attribute.
                if (spnAdvancedSearchTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // Collects one entry per inner value of the format wrapper, in the wrapper's
                    // Values order.
                    List<object> sentenceValues = new List<object>();
                    var valueWrapper = spnAdvancedSearchTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in valueWrapper.Values)
                    {
                        // Each entry has an empty key. A value with no content becomes "". For
                        // example, inner values "3" and one without a value give
                        // [{key:"",value:"3"},{key:"",value:""}].
                        sentenceValues.Add(new { key = "", value = wrapper.HasValue ? wrapper.Value : "" });
                    }

                    // The list is serialized through the HTML-attribute JSON helper and written
                    // under data-sentencevalues. Indexer assignment replaces any earlier value
                    // under that name.
                    spnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds the "SEARCH RESULTS FOR" span with the same construction pattern as the
        /// advanced-search span.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                // One wrapper again serves as help text, tooltip and text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper spnQuickSearchTitleHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("SEARCH RESULTS FOR");

                // The visibility delegate matches the advanced-search span exactly. Both spans are
                // therefore shown or hidden together, depending only on SearchExecuted.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(
                    "Community.Companies.CompanyTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = spnQuickSearchTitleHelpText,
                    Title = spnQuickSearchTitleHelpText,
                    Text = spnQuickSearchTitleHelpText,
                };

                MVCViewSpan spnQuickSearchTitle = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;

                // Same conditional attribute step as the advanced-search span. Entries keep Values
                // order and use "" for missing values.
                if (spnQuickSearchTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var valueWrapper = spnQuickSearchTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    // Each inner wrapper contributes one entry, so the attribute's array length
                    // equals the number of inner values.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in valueWrapper.Values)
                    {
                        sentenceValues.Add(new { key = "", value = wrapper.HasValue ? wrapper.Value : "" });
                    }

                    spnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds the "Filtering over: " span. It differs from its siblings only in carrying the
        /// FilteringOver CSS class.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                // The trailing space in the fixed text is part of the shared wrapper, so help
                // text, tooltip and text all include it.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper spnFilteringOverHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Filtering over: ");

                // Constructed with a dotted key like the other fixed-text spans. It is visible
                // only when SearchExecuted holds true.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(
                    "Community.Companies.CompanyTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                    CssClass = "FilteringOver",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = spnFilteringOverHelpText,
                    Title = spnFilteringOverHelpText,
                    Text = spnFilteringOverHelpText,
                };

                MVCViewSpan spnFilteringOver = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;

                // Attribute step identical to the other spans. It runs only when Text is a
                // StringFormatValueWrapper.
                if (spnFilteringOver.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var valueWrapper = spnFilteringOver.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in valueWrapper.Values)
                    {
                        sentenceValues.Add(new { key = "", value = wrapper.HasValue ? wrapper.Value : "" });
                    }

                    spnFilteringOver.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds the grid-title span. Its help text, tooltip and text come from the perspective
        /// placeholder helpers under the name "GridTitle" rather than from fixed strings.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
                // Constructed with a null key and no IsVisible setting. Unlike its siblings, its
                // visibility is not tied to SearchExecuted here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
                    Title = InitializePerspectivePlaceholderToolTip("GridTitle"),
                };
                // Text is set after the object initializer because the value helper receives the
                // span itself, which does not exist until the initializer completes.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }

        /// <summary>
        /// Builds the span with text ")". With the spans above, the rendered text reads as "SEARCH
        /// RESULTS (" plus the grid title plus ")". It is visible only when SearchExecuted holds
        /// true.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
            {
                // Constructed with a null key, and with no help text or tooltip, unlike the
                // fixed-text spans.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                };
                // Text is assigned after the initializer as a plain StringValueWrapper.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(")");

                MVCViewSpan spnGridTitleEnd = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;

                // Same conditional attribute step as the other spans, keyed on the runtime type of
                // Text.
                if (spnGridTitleEnd.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var valueWrapper = spnGridTitleEnd.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in valueWrapper.Values)
                    {
                        sentenceValues.Add(new { key = "", value = wrapper.HasValue ? wrapper.Value : "" });
                    }

                    spnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds the search-friendly-text row under the form table and fills it with its single
        /// cell. The parent is read from the form-table field, so that table should exist first.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
            {
                // The row field is assigned before the cell initializer runs, because the cell
                // copies it into its ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
                // A table row holds its children in a Cells collection, unlike the cell and table,
                // which use ChildElements.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                
                // The cell is built, then added. The Add reads the field the call has just
                // assigned.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
                
            }
        }

        /// <summary>
        /// Builds the row's only cell, with CSS class SingleTD, and puts the friendly search table
        /// inside it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
            {
                // The cell field is assigned before the table initializer, so the table receives
                // this cell as its ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1", CssClass = "SingleTD", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText };
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                // Table creation comes first, because the Add reads the table field after the call
                // returns.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
                
            }
        }

        /// <summary>
        /// Builds the nested friendly search table and adds its first row. The table is visible
        /// only when SearchExecuted holds true, through the same delegate test as the spans.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
            {
                // The table field is assigned first, so the row built next can take the table as
                // its parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 };
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                // The row initializer must assign the TrRow1 field before the following Add reads
                // it. The field keeps whatever that call or an earlier one stored.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
                
            }
        }

        #endregion
    }
}
