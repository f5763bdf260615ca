using System;
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>Generated controller class containing generated view elements for the ProcedureProfileCatalogManagementBulkActionController controller.</summary>
    public abstract partial class ProcedureProfileCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementBulkActionModel>
    {
		// View elements

		/// <summary>The 'tblForm' table of the 'Main table row middle cell 1 form' subview.</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
		/// <summary>The 'trFormSeparator1' table row of the 'Main table row middle cell 1 form' subview.</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
		/// <summary>The 'tdCell1' cell of the table row 'Main table row middle cell 1 form form separator1' of the 'Main table row middle cell 1 form' subview.</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
		/// <summary>The 'trTitleRow' table row of the 'Main table row middle cell 1 form' subview.</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
		/// <summary>The 'tdCell1' cell of the table row 'Main table row middle cell 1 form title row' of the 'Main table row middle cell 1 form' subview.</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
		/// <summary>The 'spnGridTitle' span of the table cell 'Main table row middle cell 1 form title row cell 1' of the 'Main table row middle cell 1 form' subview.</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;

		// View elements access

		/// <summary>Lazily initializes and ensures that the 'Main table row middle cell 1 form form separator1' table row of the 'Main table row middle cell 1 form' subview is initialized and available.</summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
		{
			// The null check makes the call idempotent. Repeated calls return early, so the row is
			// never rebuilt and its cell is never added twice.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 != null) return;
			var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
			element.Controller = this;
			element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1";
			element.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
			// The field is set before the child cell is initialized because the cell reads this
			// field as its ParentElement. Assigning it after the child call would leave the cell
			// with a null parent.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = element;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			this.InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
		}

		/// <summary>Lazily initializes and ensures that the 'Main table row middle cell 1 form form separator1 cell 1' table cell which is a part of the 'Main table row middle cell 1 form form separator1' table row of the 'Main table row middle cell 1 form' subview is initialized and available.</summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
		{
			// The early return keeps an existing cell and its settings. The row calls this before
			// reading the field, so the field is non-null when it is added.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 != null) return;
			var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
			element.Controller = this;
			element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1";
			// The FormSeparator CSS class is the only content of this cell. The row exists purely
			// to space the form.
			element.CssClass = "FormSeparator";
			element.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = element;
		}

		/// <summary>Lazily initializes and ensures that the 'Main table row middle cell 1 form title row' table row of the 'Main table row middle cell 1 form' subview is initialized and available.</summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow != null) return;
			var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
			element.Controller = this;
			element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow";
			element.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
			// The field is assigned before initializing the cell because the cell takes this field
			// as its ParentElement. Moving this line below the child call leaves the cell
			// parentless.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = element;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			this.InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
		}

		/// <summary>Lazily initializes and ensures that the 'Main table row middle cell 1 form title row cell 1' table cell which is a part of the 'Main table row middle cell 1 form title row' table row of the 'Main table row middle cell 1 form' subview is initialized and available.</summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
		{
			// Returning early when the cell exists also skips adding children again, so the five
			// spans are attached only once.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 != null) return;
			var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
			element.Controller = this;
			element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1";
			element.CssClass = "GridTitle";
			element.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
			// The field is assigned before the spans are built because each span reads it as its
			// ParentElement. With ChildElements created first, the Add calls below never hit a
			// null collection.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = element;
			element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			// The order of the Add calls is the render order inside the cell: advanced title,
			// quick title, filter caption, grid title, closing span. After a search this reads
			// "SEARCH RESULTS (", "SEARCH RESULTS FOR", "Filtering over: ", the grid title, then
			// ")".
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

		/// <summary>Lazily initializes and ensures that the 'Main table row middle cell 1 form title row cell 1 advanced search title' span which is a part of the 'Main table row middle cell 1 form title row cell 1' table cell of the 'Main table row middle cell 1 form' subview is initialized and available.</summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
		{
			// Once the span exists, its text, visibility and sentence-values attribute are left as
			// first built.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle != null) return;
			var text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("SEARCH RESULTS (");
			// The first argument is the span's key, built from the view path plus the element Id.
			// It is distinct for each span in this cell.
			var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle");
			element.Controller = this;
			element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle";
			// Visibility is a delegate, so it is evaluated against the model when read, not here
			// at build time. object.Equals with true hides the span when the flag is false or
			// null.
			element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(this.Model.SearchExecuted.Value.Value, true));
			element.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
			// The same caption wrapper backs help text, tooltip and visible text, so all three
			// always show identical wording.
			element.HelpText = text;
			element.Title = text;
			element.Text = text;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = element;
			// The sentence-values attribute is written only when the text is a format wrapper.
			// Each format value becomes a Key/Value pair with an always-empty Key. A value without
			// HasValue is written as an empty string, so the pair keeps its position in the list.
			// An empty Values list serializes to an empty array rather than leaving the attribute
			// out.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceValues)
			{
				var sentenceValuesToSerialize = new List<object>();
				foreach (var sentenceValue in sentenceValues.Values)
				{
					// Worked example: values "a" and one with no value serialize as
					// [{"Key":"","Value":"a"},{"Key":"","Value":""}], keeping the order of
					// sentenceValues.Values.
					sentenceValuesToSerialize.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
				} 
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesToSerialize);
			}
		}

		/// <summary>Lazily initializes and ensures that the 'Main table row middle cell 1 form title row cell 1 quick search title' span which is a part of the 'Main table row middle cell 1 form title row cell 1' table cell of the 'Main table row middle cell 1 form' subview is initialized and available.</summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle != null) return;
			var text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("SEARCH RESULTS FOR");
			var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle");
			element.Controller = this;
			element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle";
			// The quick search caption shows under the same condition as the advanced one. Both
			// appear together once a search has run.
			element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(this.Model.SearchExecuted.Value.Value, true));
			element.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
			element.HelpText = text;
			element.Title = text;
			element.Text = text;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = element;
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceValues)
			{
				var sentenceValuesToSerialize = new List<object>();
				foreach (var sentenceValue in sentenceValues.Values)
				{
					sentenceValuesToSerialize.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
				} 
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesToSerialize);
			}
		}

		/// <summary>Lazily initializes and ensures that the 'Main table row middle cell 1 form title row cell 1 filtering over' span which is a part of the 'Main table row middle cell 1 form title row cell 1' table cell of the 'Main table row middle cell 1 form' subview is initialized and available.</summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver != null) return;
			var text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Filtering over: ");
			var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver");
			element.Controller = this;
			element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver";
			// The FilteringOver class is set only on this caption, setting it apart in style from
			// the other title spans.
			element.CssClass = "FilteringOver";
			element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(this.Model.SearchExecuted.Value.Value, true));
			element.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
			element.HelpText = text;
			element.Title = text;
			element.Text = text;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = element;
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceValues)
			{
				var sentenceValuesToSerialize = new List<object>();
				foreach (var sentenceValue in sentenceValues.Values)
				{
					sentenceValuesToSerialize.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
				} 
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesToSerialize);
			}
		}

		/// <summary>Lazily initializes and ensures that the 'Main table row middle cell 1 form title row cell 1 grid title' span which is a part of the 'Main table row middle cell 1 form title row cell 1' table cell of the 'Main table row middle cell 1 form' subview is initialized and available.</summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null) return;
			// Passing null instead of a resource key matches the closing span below: neither
			// carries a key, while the three fixed captions do.
			var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
			element.Controller = this;
			element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle";
			element.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
			// Help text, tooltip and text all come from the "GridTitle" perspective placeholder,
			// so the grid title is configured per perspective rather than fixed here. Unlike its
			// sibling spans it has no IsVisible delegate and is not tied to SearchExecuted.
			element.HelpText = this.InitializePerspectivePlaceholderHelpText("GridTitle");
			element.Title = this.InitializePerspectivePlaceholderToolTip("GridTitle");
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = element;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
			this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
		}

		/// <summary>Lazily initializes and ensures that the 'Main table row middle cell 1 form title row cell 1 grid title end' span which is a part of the 'Main table row middle cell 1 form title row cell 1' table cell of the 'Main table row middle cell 1 form' subview is initialized and available.</summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd != null) return;
			var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
			element.Controller = this;
			element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd";
			// This uses the same SearchExecuted condition as the advanced title, so the closing
			// ")" appears exactly when the opening "(" does and the brackets stay balanced.
			element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(this.Model.SearchExecuted.Value.Value, true));
			element.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = element;
			// Text is set after the field assignment. The type check below reads it through the
			// field, so the two must stay in this order.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(")");
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceValues)
			{
				var sentenceValuesToSerialize = new List<object>();
				foreach (var sentenceValue in sentenceValues.Values)
				{
					sentenceValuesToSerialize.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
				} 
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesToSerialize);
			}
		}
	}
}
