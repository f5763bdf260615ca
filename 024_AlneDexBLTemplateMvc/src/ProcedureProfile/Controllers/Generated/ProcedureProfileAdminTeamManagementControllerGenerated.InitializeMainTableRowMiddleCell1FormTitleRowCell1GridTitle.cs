#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	/// <summary>
	/// Secondary admin module TEAM management.
	/// </summary>
	public abstract partial class ProcedureProfileAdminTeamManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileAdminTeamManagementModel>
	{
		/// <summary>
		/// Initializes the view element "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle"
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
		{
			// The null check makes this method idempotent. A second call keeps the existing span
			// and any state set on it since, rather than replacing it.
			if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null))
			{
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
				element.Controller = this;
				element.Id = ((string)("tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle"));
				// The parent is whatever the title-row cell field holds when this runs. That cell
				// must already be initialized for the parent link to be non-null.
				element.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
				// Help text and tooltip both come from perspective placeholder lookups keyed
				// "GridTitle", so changing that key changes both, along with the text below.
				element.HelpText = this.InitializePerspectivePlaceholderHelpText("GridTitle");
				element.Title = this.InitializePerspectivePlaceholderToolTip("GridTitle");
				// The field is assigned before Text is set because the placeholder call on the
				// next statement is passed this field. Assigning it later would hand that call a
				// null element.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = element;

				// The span's Text is the value returned by the "GridTitle" placeholder lookup,
				// which also receives the span itself.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);

				// MVCViewSpan:text  //Begin - Model Binding
				this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				 //End - Model Binding

			}
		}

		/// <summary>
		/// Initializes the view element "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd"
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
		{
			// Same lazy guard as above: the closing span is created only on the first call.
			if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null))
			{
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
				element.Controller = this;
				element.Id = ((string)("tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd"));
				// Visibility is computed on demand by unwrapping Model.SearchExecuted twice and
				// comparing it with true. The span shows only after a search has run. If the
				// wrapper or its inner value is missing, reading it fails at evaluation time
				// rather than here.
				element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>
				{
				    return (System.Boolean)Model.SearchExecuted.Value.Value.Equals(true);
				});
				element.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = element;

				// The text is a fixed ")" wrapped as a plain string value, with no placeholder
				// lookup.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(")");

				// This branch applies only when Text is a StringFormatValueWrapper, whose format
				// values are then exposed to the page in the data-sentencevalues attribute.
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValues = new System.Collections.Generic.List<object>();
					var valueWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

					foreach (var v in valueWrapper.Values)
					{
						// Each format value becomes an object with an empty n and its value as v.
						// A value without HasValue becomes an empty string, so values [5, unset]
						// produce [{n:"",v:5},{n:"",v:""}].
						sentenceValues.Add(new { n = "", v = v.HasValue ? v.Value : "" });
					}
					// The list is serialized with the helper meant for HTML attributes, so the
					// JSON is encoded for use inside an attribute value.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

			}
		}

		/// <summary>
		/// Initializes the view element "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText"
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
		{
			// Lazily creates the table row that holds the search-summary area under the form
			// table.
			if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null))
			{
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				element.Controller = this;
				element.Id = ((string)("tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText"));
				element.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
				// The row field is set before the Cells collection is created and the cell
				// initializer runs, because that initializer reads this field for its
				// ParentElement.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = element;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
				// The cell is added from its field after its initializer has run. On the first
				// build this is the freshly created cell.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);

			}
		}

		/// <summary>
		/// Initializes the view element "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1"
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
		{
			// Lazily creates the single cell of the search-summary row.
			if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null))
			{
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				element.Controller = this;
				element.Id = ((string)("tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1"));
				// "SingleTD" is the CSS class on this cell, available to stylesheets as a hook.
				element.CssClass = ((string)("SingleTD"));
				element.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = element;
				// ChildElements must exist before the nested table is added to it on the following
				// lines.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);

			}
		}

		/// <summary>
		/// Initializes the view element "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable"
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
		{
			// Lazily creates the nested table that lays out the result text and the buttons.
			if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null))
			{
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
				element.Controller = this;
				element.Id = ((string)("tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable"));
				// Uses the same SearchExecuted test as the closing span, so this table and the ")"
				// span follow the same condition.
				element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>
				{
				    return (System.Boolean)Model.SearchExecuted.Value.Value.Equals(true);
				});
				element.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = element;
				// The table keeps its row in ChildElements, while a table row keeps its cells in
				// Cells.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);

			}
		}

		/// <summary>
		/// Initializes the view element "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1"
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
		{
			// Lazily creates the only row of the nested table.
			if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null))
			{
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				element.Controller = this;
				element.Id = ((string)("tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1"));
				element.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = element;
				// Cells are added in call order, so the result-text cell comes first and the
				// buttons cell second. Swapping these pairs changes the column order.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);

			}
		}

		/// <summary>
		/// Initializes the view element "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText"
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
		{
			// Lazily creates the cell that holds the search-result text span.
			if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null))
			{
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				element.Controller = this;
				element.Id = ((string)("tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText"));
				// "SearchFriendlyText" is the CSS class used to style this cell.
				element.CssClass = ((string)("SearchFriendlyText"));
				element.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = element;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);

			}
		}

		/// <summary>
		/// Initializes the view element "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText"
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
		{
			// Lazily creates the span that shows the search-result text.
			if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null))
			{
				// An ellipsis span is used here, unlike the plain spans above, so that a display
				// limit and a truncation marker can be set on it.
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis();
				element.Controller = this;
				element.Id = ((string)("tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText"));
				element.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
				// Sets the display limit to 150 characters and the marker to "(...)". Both are
				// read by the ellipsis span.
				element.NumberOfCharactersToDisplay = 150;
				element.EllipsisSymbol = ((string)("(...)"));
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = element;

				// The span starts with an empty string as its text.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

				// The same sentence-values export as the closing span applies if Text is a format
				// wrapper: each value becomes {n:"", v}, and unset values become "".
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValues = new System.Collections.Generic.List<object>();
					var valueWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

					foreach (var v in valueWrapper.Values)
					{
						sentenceValues.Add(new { n = "", v = v.HasValue ? v.Value : "" });
					}
					this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

			}
		}

		/// <summary>
		/// Initializes the view element "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons"
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
		{
			// Lazily creates the cell holding the reset and save links.
			if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null))
			{
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				element.Controller = this;
				element.Id = ((string)("tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons"));
				// "Buttons" is the CSS class on this cell.
				element.CssClass = ((string)("Buttons"));
				element.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = element;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The reset link is initialized and added before the save link, so ChildElements
				// holds reset first and save second, and they keep that order.
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);

			}
		}
	}
}
#pragma warning restore 1591
