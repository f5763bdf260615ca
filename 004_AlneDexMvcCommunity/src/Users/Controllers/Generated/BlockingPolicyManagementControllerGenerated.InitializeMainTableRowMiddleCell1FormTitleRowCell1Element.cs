/*
 * Builds, on first use, the cell of the form table's title row and the friendly-search row below
 * it, as a tree of view elements. Each initializer checks its backing field for null. It then
 * creates the element with its id, CSS class, parent and visibility, stores it, calls the
 * initializers of its children and adds each resulting child field to its collection. Because each
 * field is stored before its children are built, a child's ParentElement points at the finished
 * parent, and a repeated call adds no duplicate children. Most visibility is a delegate over
 * Model.SearchExecuted, so it is read when the delegate is invoked, not when the element is
 * created.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using System.Runtime.Serialization.Json;
using Fenlalio.CommonLibrary.Configuration;
using System.Web.Script.Serialization;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MetaModels;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class BlockingPolicyManagementControllerGenerated : CommunityManagementControllerBase<BlockingPolicyManagementModel>
	{
		#region Table Element (tblMainTable_trRowMiddle_tdCell1_tblForm) + MVCViewTable (MVCViewTable)
		#region Row (tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow) + MVCViewTableRow (MVCViewTablerow)
		#region Cell (tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1) + MVCViewTableCell (MVCViewTablecell)
		#region Span (tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle) + MVCViewSpan (MVCViewText)
		#endregion
		#region Span (tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle) + MVCViewSpan (MVCViewText)
		#endregion
		#region Span (tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver) + MVCViewSpan (MVCViewText)
		#endregion
		#region Span (tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle) + MVCViewSpan (MVCViewText)
		#endregion
		#region Span (tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd) + MVCViewSpan (MVCViewText)
		#endregion
		#endregion
		#endregion
		#region Row (tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText) + MVCViewTableRow (MVCViewTablerow)
		#region Cell (tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1) + MVCViewTableCell (MVCViewTablecell)
		#region Table Element (tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable) + MVCViewTable (MVCViewTable)
		#region Row (tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1) + MVCViewTableRow (MVCViewTablerow)
		#endregion
		#endregion
		#endregion
		#endregion
		#endregion
		#region Title Element Implementation
		/// <summary>
		/// Creates the title cell with class GridTitle and fills it with five spans: the
		/// advanced-search heading, the quick-search heading, the filtering label, the grid title
		/// and the closing parenthesis. The order of the Add calls below sets their order in
		/// ChildElements, so reordering these pairs changes the sequence of the pieces.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
		{
			// The null guard makes the method idempotent: once the cell exists, later calls skip
			// creation and do not append the five spans a second time.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
			{
				// The title row field is read here, so it has to be built already; if it is still
				// null, the cell keeps a null ParentElement. The cell is stored before any span
				// initializer runs because each span copies this field into its own ParentElement.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(){ Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1", CssClass = $"GridTitle", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
				// Each initializer sets its span field and the following line adds that field.
				// Adding before initializing would add whatever the field held earlier.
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
		/// Creates the span showing the literal "SEARCH RESULTS (" and sets its text, tooltip and
		/// help from that literal.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
		{
			// The guard keeps an existing span, so its text, visibility and attributes are set
			// only once per controller instance.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
			{
				// One wrapper instance is shared as HelpText, Title and Text, so all three refer
				// to the same value object.
				StringValueWrapper translatableText = new StringValueWrapper(@"SEARCH RESULTS (");
				// IsVisible wraps a lambda that captures this, so Model.SearchExecuted is read
				// each time the delegate is evaluated. object.Equals against a boxed true makes
				// the span visible only when the value is exactly true. False or null hides it.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Users.BlockingPolicyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle", IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.SearchExecuted.Value.Value, true)), ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = translatableText, Title = translatableText, Text = translatableText };
				// Only a StringFormatValueWrapper carries argument values. For any other text
				// type, no data-sentencevalues attribute is written.
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper v = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					// Each argument becomes an object with an empty Translatable and its value, or
					// an empty string when HasValue is false. For example, arguments "5" and one
					// unset give [{Translatable:"",Value:"5"},{Translatable:"",Value:""}].
					foreach (IValueWrapper<string> sfv in v.Values)
					{
						values.Add(new { Translatable = string.Empty, Value = sfv.HasValue ? sfv.Value : string.Empty });
					}
					// The list is serialized by JsonHelper for use inside an HTML attribute and
					// stored under data-sentencevalues, replacing any earlier value under that
					// key.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
				}
			}
		}

		/// <summary>
		/// Creates the quick-search heading "SEARCH RESULTS FOR". It follows the same steps and
		/// visibility condition as the advanced-search heading, so both headings are shown or
		/// hidden together.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
			{
				StringValueWrapper translatableText = new StringValueWrapper(@"SEARCH RESULTS FOR");
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Users.BlockingPolicyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle", IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.SearchExecuted.Value.Value, true)), ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = translatableText, Title = translatableText, Text = translatableText };
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper v = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (IValueWrapper<string> sfv in v.Values)
					{
						values.Add(new { Translatable = string.Empty, Value = sfv.HasValue ? sfv.Value : string.Empty });
					}
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
				}
			}
		}

		/// <summary>
		/// Creates the label "Filtering over: " with class FilteringOver. The trailing space in the
		/// literal separates it from whatever follows it in the cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
			{
				StringValueWrapper translatableText = new StringValueWrapper(@"Filtering over: ");
				// This span uses the same SearchExecuted condition as the two headings, so the
				// label appears only after a search has run.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.Users.BlockingPolicyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver", CssClass = $"FilteringOver", IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.SearchExecuted.Value.Value, true)), ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = translatableText, Title = translatableText, Text = translatableText };
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper v = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (IValueWrapper<string> sfv in v.Values)
					{
						values.Add(new { Translatable = string.Empty, Value = sfv.HasValue ? sfv.Value : string.Empty });
					}
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
				}
			}
		}

		/// <summary>
		/// Creates the grid title span. Its help, tooltip and text come from the perspective
		/// placeholder helpers keyed "GridTitle", not from a literal. Unlike the other four spans
		/// in this cell, it gets no IsVisible condition here.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
			{
				// The span is built with the parameterless constructor, and Text is left out of
				// the initializer so it can be set after the field is assigned.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"), Title = InitializePerspectivePlaceholderToolTip("GridTitle") };
				// The field is assigned first so that the placeholder helper receives the
				// constructed span as its second argument.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
			}
		}

		/// <summary>
		/// Creates the closing ")" that follows the grid title. It is visible under the same
		/// SearchExecuted condition as the opening headings, so the pair of parentheses appears
		/// together.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
			{
				// No HelpText or Title is set on this span, unlike the literal spans above.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd", IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.SearchExecuted.Value.Value, true)), ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 };
				// Text is assigned after construction, and the format-wrapper check below then
				// inspects this value.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(@")");
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper v = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (IValueWrapper<string> sfv in v.Values)
					{
						values.Add(new { Translatable = string.Empty, Value = sfv.HasValue ? sfv.Value : string.Empty });
					}
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
				}
			}
		}

		#endregion Title Element Implementation
		#region Row Element Implementation
		/// <summary>
		/// Creates the table row that holds the friendly search text, with a Cells collection
		/// rather than ChildElements. Its parent is the form table field as it stands at call time.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
			{
				// The row is stored before its cell is built because the cell initializer copies
				// this field into the cell's ParentElement.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm, Cells = new MVCViewTableCellCollection() };
				// The row has exactly one cell, added right after its initializer sets the field.
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
			}
		}

		/// <summary>
		/// Creates the row's single cell with class SingleTD. It holds one child, the friendly
		/// search table.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
			{
				// ChildElements starts as an empty collection so the following Add has a target.
				// The parent is the row field assigned just before this method is called.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell(){ Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1", CssClass = $"SingleTD", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
			}
		}

		/// <summary>
		/// Creates the nested friendly search table. Its visibility condition on SearchExecuted
		/// sits on this table, not on the row or the cell built above it.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
			{
				// The table is stored before its row is built so the row initializer can take this
				// field as its parent.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable", IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.SearchExecuted.Value.Value, true)), ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
				// Builds the table's first row and adds it as the table's only child element.
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
			}
		}

		#endregion Row Element Implementation
	}
}
