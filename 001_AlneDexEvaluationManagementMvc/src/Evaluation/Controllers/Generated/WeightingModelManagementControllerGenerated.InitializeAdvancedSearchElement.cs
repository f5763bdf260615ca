/*
 * Lazily builds view elements for a search page: a link that toggles the quick and advanced search
 * parameter rows, a separator row, and a title row whose cell holds heading spans. Each
 * initializer creates its element only while its backing field is null, sets Controller to this
 * and ParentElement to an already built parent field, and fills child collections by calling the
 * child's initializer before adding that child's field. Repeated calls therefore return early and
 * keep the existing instances. The spans' visibility comes from a delegate that reads
 * Model.SearchExecuted whenever it is evaluated. A text wrapper of type StringFormatValueWrapper
 * gets its values serialized into a data-sentencevalues attribute.
 */
#pragma warning disable 1591
#pragma warning disable 1573

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.BI;
using Fenlalio.BI.Base;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.LocalizationApi;
using Fenlalio.CommonLibrary.Common.LocalizationApi.Formatting;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Common.UnitOfWorkBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Common;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.EvaluationManagement.Common;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Services.Contracts;

    namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated {
    
    
    public abstract partial class WeightingModelManagementControllerGenerated : EvaluationManagementManagementControllerBase<WeightingModelManagementModel>
    {
		/// <summary>
		/// Initializes the _lnkAdvancedSearch element.
		/// </summary>
		
        public virtual void InitializeAdvancedSearchElement()
        {
			// The null guard keeps later calls from doing anything, so the two click triggers
			// below are added only once and ViewData is set only once per instance.
			if (_lnkAdvancedSearch == null) {
				// One wrapper instance serves as HelpText, Title and Text, so all three show the
				// same string.
				var lnkAdvancedSearchText = new StringValueWrapper("(Advanced search)");

				// NavigateUrl "#" keeps the browser on the current page, and OpenInNewWindow
				// always yields false, so clicks are handled by the triggers added below.
				_lnkAdvancedSearch = new MVCViewLink("EvaluationManagement.Evaluation.WeightingModelManagement.lnkAdvancedSearch") 
                { 
                    Controller = this, 
                    Id = "lnkAdvancedSearch", 
					CssClass = "AdvancedSearchText", 
					HelpText = lnkAdvancedSearchText, 
					Title = lnkAdvancedSearchText, 
					NavigateUrl = new StringValueWrapper("#"), 
					Text = lnkAdvancedSearchText, 
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};

				// The block runs only when the Text wrapper's runtime type is
				// StringFormatValueWrapper or derives from it; otherwise no data-sentencevalues
				// attribute is written.
				if(_lnkAdvancedSearch.Text is StringFormatValueWrapper) 
				{
					var sentenceValues = new List<object>();
					var formatValue = (StringFormatValueWrapper)_lnkAdvancedSearch.Text;

					// Each format value becomes an entry with an empty Name, and a value without
					// HasValue becomes an empty string. For example, values [5, (no value)]
					// produce [{Name:"", Value:5}, {Name:"", Value:""}].
					foreach (var value in formatValue.Values) 
					{
						sentenceValues.Add(new { 
							Name = String.Empty, 
							Value = value.HasValue ? value.Value : String.Empty 
						});
					}

					// The list is written as JSON suited to an HTML attribute, and the indexer
					// replaces any earlier value under the same key.
					_lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				this.GetServiceActionConfiguration(new string[] { "toggleadvancedsearch"}, _lnkAdvancedSearch);

				// The ViewData key matches the link's Id. The triggers added after this line still
				// reach the view because ViewData holds this same instance.
				ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;

				// Each click calls toggleVisibility once per selector, in the order the triggers
				// were added: the quick-search row first, then the advanced-search row.
				_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") } })
				});
				// A separate trigger calls toggleVisibility on the advanced-search row with the
				// same method name, so one click acts on both rows.
				_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") } })
				});
            }
        }
		/// <summary>
		/// Initializes the _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 element.
		/// </summary>
		
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
			// ParentElement takes the form table field as it stands at this call, so that field
			// has to be built first or the row gets a null parent.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null) {
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
				// The row is created with a null constructor argument, and a fresh cell collection
				// is assigned here so the Add below has a target.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
				// The child initializer has to run before Add, because Add reads the child field,
				// which would still be null otherwise.
				InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);

            }
        }
		/// <summary>
		/// Initializes the _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 element.
		/// </summary>
		
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null) {
				// A leaf cell with the FormSeparator class and no child elements. Its parent is
				// the separator row, which is assigned before this initializer is called.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1", CssClass = "FormSeparator", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 };

            }
        }
		/// <summary>
		/// Initializes the _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow element.
		/// </summary>
		
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null) {
				// Follows the separator row pattern: the row links to the form table, receives a
				// new cell collection, then gets its single cell.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);

            }
        }
		/// <summary>
		/// Initializes the _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 element.
		/// </summary>
		
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null) {
				// The cell field is assigned before the child initializers run, because each child
				// span reads it as its ParentElement.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1", CssClass = "GridTitle", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow };
				// Five initialize-then-add pairs follow, and their order sets the order of spans
				// in ChildElements: advanced title, quick title, filtering-over, grid title, grid
				// title end.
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
		/// Initializes the _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle element.
		/// </summary>
		
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null) {
				// A literal opening fragment of the heading, shared by HelpText, Title and Text.
				var tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleText = new StringValueWrapper("SEARCH RESULTS (");

				// The visibility lambda dereferences Model.SearchExecuted.Value.Value each time it
				// is evaluated, so Model must be set by then. The span shows only when that value
				// equals true.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("EvaluationManagement.Evaluation.WeightingModelManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle") 
                { 
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle", 
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true), 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
					HelpText = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleText, 
					Title = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleText, 
					Text = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleText
				};

				// Same sentence-values step as for the link. It runs only when Text is a
				// StringFormatValueWrapper.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper) 
				{
					var sentenceValues = new List<object>();
					var formatValue = (StringFormatValueWrapper)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text;

					foreach (var value in formatValue.Values) 
					{
						sentenceValues.Add(new { 
							Name = String.Empty, 
							Value = value.HasValue ? value.Value : String.Empty 
						});
					}

					// Values without HasValue were stored as empty strings with an empty Name
					// before serialization.
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

            }
        }
		/// <summary>
		/// Initializes the _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle element.
		/// </summary>
		
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null) {
				// Like the advanced title, this heading uses a fixed literal and no format values.
				var tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleText = new StringValueWrapper("SEARCH RESULTS FOR");

				// Uses the same visibility condition as the advanced-title span, so both spans are
				// shown or hidden together, depending on Model.SearchExecuted.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("EvaluationManagement.Evaluation.WeightingModelManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle") 
                { 
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle", 
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true), 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
					HelpText = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleText, 
					Title = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleText, 
					Text = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleText
				};

				// Serializes format values, if any, into data-sentencevalues, using the same entry
				// shape as the other spans.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper) 
				{
					var sentenceValues = new List<object>();
					var formatValue = (StringFormatValueWrapper)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text;

					foreach (var value in formatValue.Values) 
					{
						sentenceValues.Add(new { 
							Name = String.Empty, 
							Value = value.HasValue ? value.Value : String.Empty 
						});
					}

					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

            }
        }
		/// <summary>
		/// Initializes the _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver element.
		/// </summary>
		
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null) {
				// The trailing space in the literal separates it from whatever text follows it in
				// the cell.
				var tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverText = new StringValueWrapper("Filtering over: ");

				// Unlike the two title spans, this span also sets the FilteringOver CSS class. Its
				// visibility follows the same SearchExecuted check.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("EvaluationManagement.Evaluation.WeightingModelManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver") 
                { 
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver", 
					CssClass = "FilteringOver", 
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true), 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
					HelpText = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverText, 
					Title = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverText, 
					Text = tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverText
				};

				// The branch depends on the runtime type of the wrapper assigned to Text just
				// above.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper) 
				{
					var sentenceValues = new List<object>();
					var formatValue = (StringFormatValueWrapper)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text;

					foreach (var value in formatValue.Values) 
					{
						sentenceValues.Add(new { 
							Name = String.Empty, 
							Value = value.HasValue ? value.Value : String.Empty 
						});
					}

					// Writing the attribute under the same key replaces any value already stored
					// for data-sentencevalues on this span.
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

            }
        }
	}
}

#pragma warning restore 1591
#pragma warning restore 1573
