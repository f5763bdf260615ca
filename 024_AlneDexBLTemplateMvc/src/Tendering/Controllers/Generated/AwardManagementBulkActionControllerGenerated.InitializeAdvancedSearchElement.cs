/*
 * Builds, on first use, the view elements for the advanced-search toggle link and for two rows of
 * a form table: a separator row and a title row whose single cell holds a series of spans. Each
 * Initialize method checks its backing field and, only when it is null, creates the element, sets
 * Controller, Id, CSS class, parent and text, and stores it, so repeated calls reuse one instance.
 * Row and cell initializers call their children's initializers and then add the resulting fields
 * to their Cells or ChildElements collections, so one call on a row builds its whole subtree. A
 * parent must be stored before its children are initialized, because each child reads its parent's
 * field to set ParentElement.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Context;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Context;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Localization;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Validation;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Log;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TabControl;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Delegates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Wizard;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Attributes;
using Fenlalio.CommonLibrary.Services.Communication;
using Fenlalio.CommonLibrary.Services.Exceptions;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Models;
using Newtonsoft.Json;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.BusinessItemLibrary.MVC.Helpers;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.DataSheetManager;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Provides an abstract base for the '<c>AwardManagementBulkActionController</c>' controller.
	/// </summary>
	/// <remarks>
	/// <para>
	/// <b>DO NOT</b> edit or modify this file, as it will be <b>overwritten</b> the next time the project is built. Use this class as a base class for the '<c>AwardManagementBulkActionController</c>' and override the necessary methods in it to affect the generated UI.
	/// </para>
	/// </remarks>
	public abstract partial class AwardManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AwardManagementBulkActionModel>
	{
		/// <summary>
		/// Initializes the '<c>AdvancedSearchElement</c>' element for the '<c>AwardManagementBulkActionController</c>' controller.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This method is just responsible for the initialization of elements, not for rendering of additional content, for this purpose look at the
		/// </para>
		/// <code>ConfigureAdvancedSearchElement</code>
		/// </remarks>
		public virtual void InitializeAdvancedSearchElement()
		{
			// The null guard makes this method idempotent: the first call builds and stores the
			// link, and any later call on the same controller returns at once, leaving triggers
			// and ViewData as the first call left them.
			if (_lnkAdvancedSearch == null)
			{
				// current is just another reference to this, so assigning through it below writes
				// the same backing field that the guard tests.
				AwardManagementBulkActionControllerGenerated current = this;
				// One wrapper instance is shared by HelpText, Title and Text, so all three report
				// the same string.
				StringValueWrapper litToggleAdvSearch = new StringValueWrapper("(Advanced search)");
				// The link passes null to its constructor, while the spans further down pass a
				// dotted key string.
				MVCViewLink lnkAdvancedSearch = new MVCViewLink((string)null);
				lnkAdvancedSearch.Controller = this;
				lnkAdvancedSearch.Id = "lnkAdvancedSearch";
				lnkAdvancedSearch.CssClass = "AdvancedSearchText";
				lnkAdvancedSearch.HelpText = (IValueWrapper<string>)litToggleAdvSearch;
				lnkAdvancedSearch.Title = (IValueWrapper<string>)litToggleAdvSearch;
				lnkAdvancedSearch.Text = (IValueWrapper<string>)litToggleAdvSearch;
				// The delegate is evaluated when the value is read and always returns false.
				lnkAdvancedSearch.OpenInNewWindow = (IValueWrapper<bool>)new DelegateValueWrapper<bool>(() => false);
				// The field is set before the sentence-parsing block and the trigger wiring
				// because both steps read the link back through _lnkAdvancedSearch.
				current._lnkAdvancedSearch = lnkAdvancedSearch;
				
				#region Sentence Parsing Logic

				// Only a Text wrapper of type StringFormatValueWrapper gets a data-sentencevalues
				// attribute; any other wrapper type leaves Attributes untouched. For example,
				// Values holding "A" followed by one entry without a value give the list [{Id:"",
				// Value:"A"}, {Id:"", Value:""}].
				if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<Object>();
					var formatItem = (_lnkAdvancedSearch.Text as StringFormatValueWrapper);
					
					foreach (var formatItemValue in formatItem.Values)
					{
						// An entry whose HasValue is false contributes an empty string, so the
						// list keeps one item per format value, in the same order, and never holds
						// a missing value.
						sentenceValues.Add(new { Id = string.Empty, Value = formatItemValue.HasValue ? formatItemValue.Value : string.Empty });
					}
					
					// The whole list is serialized once, after the loop, under a single attribute
					// key; an empty Values sequence still produces an attribute, built from the
					// empty list.
					_lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				#endregion
				
				// Two client-side calls are attached to the click, both to toggleVisibility, one
				// with the selector #trQuickSearchParams and one with #trAdvancedSearchParams;
				// they are added in that order, each with a single literal argument.
				_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") } }) });
				_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") } }) });
				// The action key list and the fully wired link, triggers included, are passed to
				// GetServiceActionConfiguration only after OnClick has been filled.
				GetServiceActionConfiguration(new List<String>() { "toggleadvancedsearch" }, _lnkAdvancedSearch);
				// The link is published to ViewData under the key lnkAdvancedSearch; since this
				// sits inside the guard, it happens only on the call that creates the link.
				ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
			}
		}
		/// <summary>
		/// Initializes the '<c>MainTableRowMiddleCell1FormFormSeparator1Element</c>' element for the '<c>AwardManagementBulkActionController</c>' controller.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This method is just responsible for the initialization of elements, not for rendering of additional content, for this purpose look at the <c>ConfigureMainTableRowMiddleCell1FormFormSeparator1Element</c> method.
		/// </para>
		/// </remarks>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
		{
			// Guarded like the others: a second call keeps the existing row and neither rebuilds
			// it nor re-adds its cell.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
			{
				AwardManagementBulkActionControllerGenerated current = this;
				MVCViewTableRow tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1 = new MVCViewTableRow((string)null);
				tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1.Controller = this;
				tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1";
				// The parent is whatever the form-table field holds at this moment; if the form
				// table has not been initialized yet, the row is stored with a null parent and
				// this method never revisits it.
				tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
				// The row must be stored before its cell is initialized, since the cell
				// initializer reads this field to set its own ParentElement.
				current._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1;
				// A fresh Cells collection is created only here, so the cell goes into a
				// collection owned by this row alone.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
				// Adds whatever the cell field holds after the call: the new cell, or an earlier
				// instance if the cell was initialized first, in which case that cell's
				// ParentElement was taken from this row's field while it was still null.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
			}
		}
		/// <summary>
		/// Initializes the '<c>MainTableRowMiddleCell1FormFormSeparator1Cell1Element</c>' element for the '<c>AwardManagementBulkActionController</c>' controller.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This method is just responsible for the initialization of elements, not for rendering of additional content, for this purpose look at the <c>ConfigureMainTableRowMiddleCell1FormFormSeparator1Cell1Element</c> method.
		/// </para>
		/// </remarks>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
		{
			// A leaf initializer with no children; it only creates and stores the cell.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
			{
				AwardManagementBulkActionControllerGenerated current = this;
				MVCViewTableCell tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1 = new MVCViewTableCell((string)null);
				tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1.Controller = this;
				// The Id extends the parent row's Id with _tdCell1, so each Id spells out the
				// nesting path from tblMainTable down.
				tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1";
				tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1.CssClass = "FormSeparator";
				// Reads the row field, which the separator-row initializer assigns just before
				// calling this method; if this method is called on its own first, the parent is
				// null.
				tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
				current._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1;
			}
		}
		/// <summary>
		/// Initializes the '<c>MainTableRowMiddleCell1FormTitleRowElement</c>' element for the '<c>AwardManagementBulkActionController</c>' controller.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This method is just responsible for the initialization of elements, not for rendering of additional content, for this purpose look at the <c>ConfigureMainTableRowMiddleCell1FormTitleRowElement</c> method.
		/// </para>
		/// </remarks>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
		{
			// Builds the title row the same way as the separator row: create, store, then fill a
			// new Cells collection with its one cell.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
			{
				AwardManagementBulkActionControllerGenerated current = this;
				MVCViewTableRow tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow = new MVCViewTableRow((string)null);
				tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow.Controller = this;
				tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow";
				// Shares the form-table parent with the separator row, so both rows read the same
				// field and need it set first.
				tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
				current._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow;
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
				// Called after the row field is stored so that the title cell can take this row as
				// its parent.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
			}
		}
		/// <summary>
		/// Initializes the '<c>MainTableRowMiddleCell1FormTitleRowCell1Element</c>' element for the '<c>AwardManagementBulkActionController</c>' controller.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This method is just responsible for the initialization of elements, not for rendering of additional content, for this purpose look at the <c>ConfigureMainTableRowMiddleCell1FormTitleRowCell1Element</c> method.
		/// </para>
		/// </remarks>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
		{
			// Because the guard skips the whole body, a repeat call neither recreates
			// ChildElements nor appends the spans a second time.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
			{
				AwardManagementBulkActionControllerGenerated current = this;
				MVCViewTableCell tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1 = new MVCViewTableCell((string)null);
				tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1.Controller = this;
				tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1";
				tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1.CssClass = "GridTitle";
				tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
				// The cell is stored before its spans are built because each span initializer
				// reads this field for its ParentElement.
				current._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1;
				// Each span is added right after its initializer returns, so ChildElements ends up
				// holding the advanced-search title, quick-search title, filtering-over text, grid
				// title and grid title end, in that order.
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
		/// Initializes the '<c>MainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement</c>' element for the '<c>AwardManagementBulkActionController</c>' controller.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This method is just responsible for the initialization of elements, not for rendering of additional content, for this purpose look at the <c>ConfigureMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement</c> method.
		/// </para>
		/// </remarks>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
		{
			// Creates the span for the advanced-search results heading, which is shown only once a
			// search has run.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
			{
				AwardManagementBulkActionControllerGenerated current = this;
				// The same wrapper backs HelpText, Title and Text of the span.
				StringValueWrapper litColumn = new StringValueWrapper("SEARCH RESULTS (");
				MVCViewSpan tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle = new MVCViewSpan("BusinessLine.Tendering.AwardManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle");
				tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle.Controller = this;
				tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle";
				// Visibility is computed at each read, not fixed now: Object.Equals yields true
				// only when SearchExecuted.Value.Value equals boolean true, and any other value
				// hides the span. Because the chain is evaluated lazily, it reflects the model as
				// it stands when visibility is read, not at initialization.
				tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle.IsVisible = (IValueWrapper<Boolean?>)new DelegateValueWrapper<Boolean?>(() => Object.Equals(Model.SearchExecuted.Value.Value, true));
				tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
				tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle.HelpText = (IValueWrapper<string>)litColumn;
				tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle.Title = (IValueWrapper<string>)litColumn;
				tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle.Text = (IValueWrapper<string>)litColumn;
				// Stored before the sentence-parsing block, which reads the span back through this
				// field.
				current._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle;
				
				#region Sentence Parsing Logic

				// Same conversion as for the link: only a StringFormatValueWrapper Text yields
				// data-sentencevalues, with one {Id, Value} entry per format value.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<Object>();
					var formatItem = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper);
					
					foreach (var formatItemValue in formatItem.Values)
					{
						// Missing values become empty strings, keeping list positions aligned with
						// Values.
						sentenceValues.Add(new { Id = string.Empty, Value = formatItemValue.HasValue ? formatItemValue.Value : string.Empty });
					}
					
					// Written to this span's own Attributes, so each element carries its own list.
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				#endregion
			}
		}
		/// <summary>
		/// Initializes the '<c>MainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement</c>' element for the '<c>AwardManagementBulkActionController</c>' controller.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This method is just responsible for the initialization of elements, not for rendering of additional content, for this purpose look at the <c>ConfigureMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement</c> method.
		/// </para>
		/// </remarks>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
		{
			// Quick-search heading span, with the same shape as the advanced-search one but its
			// own text, key string and Id.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
			{
				AwardManagementBulkActionControllerGenerated current = this;
				StringValueWrapper litColumn = new StringValueWrapper("SEARCH RESULTS FOR");
				MVCViewSpan tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle = new MVCViewSpan("BusinessLine.Tendering.AwardManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle");
				tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle.Controller = this;
				tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle";
				// Uses the identical lazy SearchExecuted test, so this span and the
				// advanced-search span are shown or hidden together.
				tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle.IsVisible = (IValueWrapper<Boolean?>)new DelegateValueWrapper<Boolean?>(() => Object.Equals(Model.SearchExecuted.Value.Value, true));
				tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
				tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle.HelpText = (IValueWrapper<string>)litColumn;
				tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle.Title = (IValueWrapper<string>)litColumn;
				tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle.Text = (IValueWrapper<string>)litColumn;
				// The field is assigned before the check below, which reads Text through it.
				current._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle;
				
				#region Sentence Parsing Logic

				// Only a StringFormatValueWrapper Text produces the data-sentencevalues attribute
				// here.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<Object>();
					var formatItem = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper);
					
					foreach (var formatItemValue in formatItem.Values)
					{
						sentenceValues.Add(new { Id = string.Empty, Value = formatItemValue.HasValue ? formatItemValue.Value : string.Empty });
					}
					
					// Serialized once, after every format value has been collected.
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				#endregion
			}
		}
		/// <summary>
		/// Initializes the '<c>MainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement</c>' element for the '<c>AwardManagementBulkActionController</c>' controller.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This method is just responsible for the initialization of elements, not for rendering of additional content, for this purpose look at the <c>ConfigureMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement</c> method.
		/// </para>
		/// </remarks>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
		{
			// Filtering-over span; it differs from the two heading spans by also setting CssClass
			// to FilteringOver.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
			{
				AwardManagementBulkActionControllerGenerated current = this;
				StringValueWrapper litColumn = new StringValueWrapper("Filtering over: ");
				MVCViewSpan tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver = new MVCViewSpan("BusinessLine.Tendering.AwardManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver");
				tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver.Controller = this;
				tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver";
				tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver.CssClass = "FilteringOver";
				// Same lazy visibility test as its sibling spans: shown only while
				// SearchExecuted.Value.Value equals true.
				tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver.IsVisible = (IValueWrapper<Boolean?>)new DelegateValueWrapper<Boolean?>(() => Object.Equals(Model.SearchExecuted.Value.Value, true));
				tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
				tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver.HelpText = (IValueWrapper<string>)litColumn;
				tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver.Title = (IValueWrapper<string>)litColumn;
				tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver.Text = (IValueWrapper<string>)litColumn;
				// Stored before the sentence check reads Text back through the field.
				current._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver;
				
				#region Sentence Parsing Logic

				// The Text set above is a StringValueWrapper instance; the attribute is written
				// only if that object is also a StringFormatValueWrapper.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<Object>();
					var formatItem = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper);
					
					foreach (var formatItemValue in formatItem.Values)
					{
						sentenceValues.Add(new { Id = string.Empty, Value = formatItemValue.HasValue ? formatItemValue.Value : string.Empty });
					}
					
					// Serialized once for this span, after all values are collected, and stored in
					// its own Attributes.
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				#endregion
			}
		}
	}
}
