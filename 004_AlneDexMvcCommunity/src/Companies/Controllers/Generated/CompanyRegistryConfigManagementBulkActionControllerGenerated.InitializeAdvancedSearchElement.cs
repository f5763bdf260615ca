/*
 * Builds, on first use, the view elements for a search page: a link that switches between
 * quick-search and advanced-search parameters, and the title row of the main form table with its
 * cell and spans. Each Initialize method creates its element only while its backing field is null,
 * so repeated calls reuse the first instance. Each element gets this controller, an Id and its
 * parent. A container is filled by creating its collection, calling each child's initializer, then
 * adding the child field. A child reads its parent from the parent's field, so the parent field
 * must be assigned before the child initializer runs.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Actions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.ReferenceData.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyRegistryConfigManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyRegistryConfigManagementBulkActionModel>
    {
		/// <summary>
		/// Builds the advanced-search link once, wires its client-side click behaviour and stores
		/// it in ViewData for the view.
		/// </summary>
		public virtual void InitializeAdvancedSearchElement()
		{
			// The null check makes the method idempotent, so a second call changes neither the
			// link nor ViewData.
			if (this._lnkAdvancedSearch == null)
			{
				// One wrapper instance is shared by help text, tooltip and visible text, so all
				// three show the same fixed label.
				StringValueWrapper text = new StringValueWrapper("(Advanced search)");
				this._lnkAdvancedSearch = new MVCViewLink("Community.Companies.CompanyRegistryConfigManagementBulkAction.lnkAdvancedSearch") {
					Controller = this,
					Id = "lnkAdvancedSearch",
					CssClass = "AdvancedSearchText",
					HelpText = text,
					Title = text,
					Text = text,
					OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false; })
				};
				// Only a format wrapper carries values. When Text is one, its values are
				// serialized into a data attribute for the page to use; a plain string wrapper
				// skips this block.
				if (this._lnkAdvancedSearch.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper wrapper = (this._lnkAdvancedSearch.Text as StringFormatValueWrapper);
					foreach(var value in wrapper.Values)
                    {
						// Each value becomes an object with an empty Key, and a missing value
						// becomes an empty string. For example, values "a" and none serialize as
						// [{Key:"",Value:"a"},{Key:"",Value:""}].
						sentenceValues.Add(new { Key = "", Value = (value.HasValue ? value.Value : "") });
					}
					this._lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
				// Two triggers are added in order. Each calls the client method toggleVisibility
				// with one row selector: first the quick-search parameters row, then the
				// advanced-search parameters row.
				this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger {
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(new[]{
						new MVCViewArgument {
							Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
						}
					})
				});
				this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger {
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(new[]{
						new MVCViewArgument {
							Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
						}
					})
				});
				// Passes the action key "toggleadvancedsearch" together with the link; its return
				// value is not used here.
				this.GetServiceActionConfiguration(new[] { "toggleadvancedsearch" } , this._lnkAdvancedSearch);
				// ViewData is written only inside the null check, so it holds the link from the
				// first call.
				ViewData["lnkAdvancedSearch"] = this._lnkAdvancedSearch;
			}
		}
		
		/// <summary>
		/// Creates the first separator row under the form table and gives it one separator cell.
		/// The form table field is not created here; if it is still null, this row's ParentElement
		/// is null.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow() {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
				};
				// The collection must exist before the Add below, which would otherwise hit a null
				// Cells.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
				// The child is initialized before it is added, because its field stays null until
				// then. If the cell field already holds a cell, the initializer does nothing and
				// that existing cell is added to the new row.
				this.InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
			}
		}
		
		/// <summary>
		/// The cell reads its parent from the separator row field, so it gets a null parent if
		/// called before that row is created.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell() {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
					CssClass = "FormSeparator",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
				};
			}
		}
		
		/// <summary>
		/// Creates the title row under the form table and gives it its single title cell, following
		/// the same create, initialize child, add child sequence.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow() {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
				};
				// Cells is created before the child is added, for the same reason as in the
				// separator row.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
				this.InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
			}
		}
		
		/// <summary>
		/// Builds the title cell and fills it with five spans. The calls and adds alternate so each
		/// span exists before it is added.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell() {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
					CssClass = "GridTitle",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
				};
				// The cell starts with an empty child collection on creation, so the adds below
				// define its full content.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The order of these adds sets the order of the spans in ChildElements:
				// advanced-search title, quick-search title, filtering label, grid title, grid
				// title end.
				this.InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
				this.InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
				this.InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
				this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
			}
		}
		
		/// <summary>
		/// Builds a fixed-text span whose visibility depends on whether a search has run.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
			{
				StringValueWrapper text = new StringValueWrapper("SEARCH RESULTS (");
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Companies.CompanyRegistryConfigManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle") {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
					IsVisible = new DelegateValueWrapper<bool?>(delegate { return object.Equals((this.Model.SearchExecuted).Value.Value, true); }),
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					HelpText = text,
					Title = text,
					Text = text
				};
				// Same format-wrapper handling as the link: the wrapper's values, or empty strings
				// for missing ones, go into data-sentencevalues.
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper wrapper = (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper);
					foreach(var value in wrapper.Values)
                    {
						sentenceValues.Add(new { Key = "", Value = (value.HasValue ? value.Value : "") });
					}
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
			}
		}
		
		/// <summary>
		/// Builds the quick-search title span with fixed text. It uses the same visibility rule and
		/// format-wrapper handling as the advanced-search title span.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
			{
				StringValueWrapper text = new StringValueWrapper("SEARCH RESULTS FOR");
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Companies.CompanyRegistryConfigManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle") {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
					IsVisible = new DelegateValueWrapper<bool?>(delegate { return object.Equals((this.Model.SearchExecuted).Value.Value, true); }),
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					HelpText = text,
					Title = text,
					Text = text
				};
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper wrapper = (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper);
					foreach(var value in wrapper.Values)
                    {
						sentenceValues.Add(new { Key = "", Value = (value.HasValue ? value.Value : "") });
					}
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
			}
		}
		
		/// <summary>
		/// Builds the "Filtering over: " label span, styled with the FilteringOver class and shown
		/// under the same search-executed condition as the title spans.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
			{
				StringValueWrapper text = new StringValueWrapper("Filtering over: ");
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.Companies.CompanyRegistryConfigManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver") {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
					CssClass = "FilteringOver",
					IsVisible = new DelegateValueWrapper<bool?>(delegate { return object.Equals((this.Model.SearchExecuted).Value.Value, true); }),
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					HelpText = text,
					Title = text,
					Text = text
				};
				// A format wrapper's values are serialized into data-sentencevalues, with a
				// missing value written as an empty string.
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper wrapper = (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper);
					foreach(var value in wrapper.Values)
                    {
						sentenceValues.Add(new { Key = "", Value = (value.HasValue ? value.Value : "") });
					}
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
			}
		}
		
		/// <summary>
		/// Builds the grid title span. Unlike its siblings, its help text, tooltip and text all
		/// come from the perspective placeholder keyed "GridTitle", not from a fixed string.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan() {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
					Title = InitializePerspectivePlaceholderToolTip("GridTitle")
				};
				// Text is set after the span is constructed because the placeholder call receives
				// the span itself as an argument, which cannot be referenced inside its own
				// initializer.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
			}
		}
    }
}
