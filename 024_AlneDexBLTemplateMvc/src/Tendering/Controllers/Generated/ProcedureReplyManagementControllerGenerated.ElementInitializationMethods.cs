/*
 * Builds, on first use, the view elements of the procedure reply management screen: two links that
 * switch between the quick and advanced search areas, a separator row and a title row in the form
 * table, and the title spans inside that row. Every Initialize method checks its backing field for
 * null, creates and configures the element, and stores it in that field, so any later call leaves
 * the existing instance alone. Rows and cells are built top-down: a row method assigns its own
 * field first, then calls the method for its child cell and adds the result, so the child can use
 * the row's field as its ParentElement. The links are also published in ViewData under their Id.
 */
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.BLTemplate.Mvc.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Permissions;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Parameters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DataSources;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using System.Security.Cryptography;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.ReferenceData.MVC.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureReplyManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureReplyManagementModel>
    {
        #region Element initialization methods
        /// <summary>
        /// Initializes the CollapseFieldsElement element.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // Lazy guard: once the field is set, later calls change nothing, so triggers are not
            // added twice and ViewData is not overwritten.
            if (_lnkCollapseFields == null)
            {
                // One wrapper instance backs HelpText, Title and Text, so the tooltip, title and
                // visible text all show the same string.
                var textHelpTemplate = new StringValueWrapper(@"(Back to simple search)");
				_lnkCollapseFields = new MVCViewLink(@"BusinessLine.Tendering.ProcedureReplyManagement.lnkCollapseFields");
                _lnkCollapseFields.Controller = this;
                _lnkCollapseFields.Id = @"lnkCollapseFields";
                _lnkCollapseFields.HelpText = textHelpTemplate;
                _lnkCollapseFields.Title = textHelpTemplate;
				_lnkCollapseFields.Text = textHelpTemplate;
				// The delegate always returns false, so the link never opens a new window.
				_lnkCollapseFields.OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false ;});
				// Runs only when the text is a format wrapper. It then records each format value
				// so client script can rebuild the sentence.
				if (_lnkCollapseFields.Text is StringFormatValueWrapper)
				{
					var sentenceItems = new List<object>();
					var formatValueWrapper = _lnkCollapseFields.Text as StringFormatValueWrapper;
					foreach (var elementItem in formatValueWrapper.Values)
					{
						// One entry per format value, in order. A value with HasValue false
						// becomes an empty string, so the JSON array has as many items as there
						// are values. "before" is always empty here.
						sentenceItems.Add(new
						{
							before = string.Empty,
							value = elementItem.HasValue ? elementItem.Value : string.Empty
						});
					}
					// The array is stored as the data-sentencevalues HTML attribute in a form made
					// for attribute content by JsonHelper.
					_lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceItems);
				}
                // Two triggers run on each click, one for each search parameter row. If exactly
                // one of the rows is visible, a click swaps which one shows.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument()
                    {
                        Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                    } })});
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument()
                    {
                        Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                    } })});
                // Passes the "toggleadvancedsearch" action key and this link to the base
                // controller's service action configuration, after the click triggers are already
                // in place.
                GetServiceActionConfiguration(
                    new List<string>() { "toggleadvancedsearch" }, 
                    _lnkCollapseFields
                );

                // Publishes the link in ViewData under the same name as its Id, so a view can find
                // it by that key.
                ViewData[@"lnkCollapseFields"] = _lnkCollapseFields;
               
            }
        }
        /// <summary>
        /// Initializes the AdvancedSearchElement element.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            // Same pattern as the collapse link and the same two click triggers, so both links
            // switch the same pair of rows; only the text and the CSS class differ.
            if (_lnkAdvancedSearch == null)
            {
                var textHelpTemplate = new StringValueWrapper(@"(Advanced search)");
				_lnkAdvancedSearch = new MVCViewLink(@"BusinessLine.Tendering.ProcedureReplyManagement.lnkAdvancedSearch");
                _lnkAdvancedSearch.Controller = this;
                _lnkAdvancedSearch.Id = @"lnkAdvancedSearch";
                // Only this link gets a CSS class; the collapse link keeps the default styling.
                _lnkAdvancedSearch.CssClass = @"AdvancedSearchText";
                _lnkAdvancedSearch.HelpText = textHelpTemplate;
                _lnkAdvancedSearch.Title = textHelpTemplate;
				_lnkAdvancedSearch.Text = textHelpTemplate;
				_lnkAdvancedSearch.OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false ;});
				if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
				{
					var sentenceItems = new List<object>();
					var formatValueWrapper = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
					foreach (var elementItem in formatValueWrapper.Values)
					{
						sentenceItems.Add(new
						{
							before = string.Empty,
							value = elementItem.HasValue ? elementItem.Value : string.Empty
						});
					}
					_lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceItems);
				}
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument()
                    {
                        Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                    } })});
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument()
                    {
                        Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                    } })});
                GetServiceActionConfiguration(
                    new List<string>() { "toggleadvancedsearch" }, 
                    _lnkAdvancedSearch
                );

                ViewData[@"lnkAdvancedSearch"] = _lnkAdvancedSearch;
               
            }
        }
        /// <summary>
        /// Builds the separator row of the form table, with one cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1";
                // The parent form table field is only read here, never created, so it must already
                // be set or ParentElement stays null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // The cell method must run before the Add call; otherwise a null cell would be
                // added to the row's Cells.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }
        /// <summary>
        /// Builds the single separator cell. If this is called on its own before the row method,
        /// ParentElement is captured as null, and the row method's later call will not replace it
        /// because the field is no longer null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.Controller = this;
                // Ids join each ancestor's id with underscores, from the main table down to this
                // cell, so each id spells out its place in the layout.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1";
                // The FormSeparator class is the only styling this cell gets; it has no children.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.CssClass = "FormSeparator";
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
            }
        }
        /// <summary>
        /// Builds the title row the same way as the separator row: the row field is assigned before
        /// its cell is built, so the cell can point back to it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow";
                // As with the separator row, the parent form table field must already be set when
                // this runs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1";
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.CssClass = "GridTitle";
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
                // The child collection is created empty before any span is built, so each Add
                // below goes into a fresh list.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each span is built and added right away, so ChildElements holds five entries in
                // this order: advanced search title, quick search title, filtering span, grid
                // title, grid title end.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }
        /// <summary>
        /// Builds the title span for the advanced search. Its text ends with an open parenthesis,
        /// which the spans added after it in the same cell can follow.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                var textHelpTemplate = new StringValueWrapper(@"SEARCH RESULTS (");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan(@"BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle";
                // The delegate reads Model.SearchExecuted each time visibility is checked, not
                // once here. A null value compares unequal to true, so the span is hidden until a
                // search has run.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.IsVisible = new DelegateValueWrapper<bool?>(() => { return ((bool?)Model.SearchExecuted.Value) == true ;});
                // The parent cell field is already assigned when the cell method calls this, so
                // the reference is never null on that path.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.HelpText = textHelpTemplate;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Title = textHelpTemplate;
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = textHelpTemplate;
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
				{
					var sentenceItems = new List<object>();
					var formatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
					foreach (var elementItem in formatValueWrapper.Values)
					{
						sentenceItems.Add(new
						{
							before = string.Empty,
							value = elementItem.HasValue ? elementItem.Value : string.Empty
						});
					}
					// Same attribute encoding as for the links: one entry per format value, with
					// missing values written as empty strings.
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceItems);
				}
			}
        }
        /// <summary>
        /// Builds the quick search title span, which follows the advanced one in the same cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                // The text has no trailing parenthesis, unlike the advanced search title.
                var textHelpTemplate = new StringValueWrapper(@"SEARCH RESULTS FOR");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan(@"BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle";
                // Uses the same SearchExecuted test as the advanced search title, so after a
                // search both spans are visible together unless other code changes their
                // visibility.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.IsVisible = new DelegateValueWrapper<bool?>(() => { return ((bool?)Model.SearchExecuted.Value) == true ;});
                // Relies on the parent cell being assigned first, as with the advanced search
                // title span.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.HelpText = textHelpTemplate;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Title = textHelpTemplate;
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = textHelpTemplate;
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
				{
					var sentenceItems = new List<object>();
					var formatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
					foreach (var elementItem in formatValueWrapper.Values)
					{
						sentenceItems.Add(new
						{
							before = string.Empty,
							value = elementItem.HasValue ? elementItem.Value : string.Empty
						});
					}
					// Writes data-sentencevalues only when the text is a format wrapper; otherwise
					// the span gets no such attribute.
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceItems);
				}
			}
        }
        #endregion
    }
}
