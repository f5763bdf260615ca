/*
 * Builds, on first request, the element tree under the first cell of the main table's middle row:
 * a form table holding a page title row, a search widget row, separator rows, a title row, a
 * search text row and a grid row. Each Initialize method creates its element only while its
 * backing field is still null. It then sets Controller to this and ParentElement to the parent's
 * field, calls the initializers of its children, and adds the filled fields to its own collection.
 * Control therefore runs top-down from cell to form, row, cell and leaf. Because the built
 * elements live in fields shared across the partial class, a second call leaves an existing
 * subtree as it is.
 */
#pragma warning disable
#region Usings

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tree;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewAction;

using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.AlriTo.Mvc.Financial.Models;
#endregion
namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
	public abstract partial class SalesContractIntegrationBulkActionControllerGenerated: AlriToManagementControllerBase<SalesContractIntegrationBulkActionModel>
	{
		#region Elements

		#region Main Table Row Middle Cell 1 Element
		/// <summary>
		/// Creates the cell and everything below it. ParentElement is read from
		/// _tblMainTableTrRowMiddle at construction, so that row field must already be set or the
		/// cell is created with a null parent.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1Element()
				{
			// The whole body, child collection included, sits inside this guard, so repeated calls
			// neither rebuild the subtree nor add children twice.
			if (_tblMainTableTrRowMiddleTdCell1 == null)
					{
						_tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell
						{
							Controller = this,
							Id = "tblMainTable_trRowMiddle_tdCell1",
							ParentElement = _tblMainTableTrRowMiddle,
						};
			// A new collection is assigned before any child is added, so the cell starts with
			// exactly the children added below.
			_tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The child initializer must run before the Add on the next line, since Add receives
			// whatever the field holds at that moment.
			InitializeMainTableRowMiddleCell1FormElement();
			_tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
					}
				}

		/// <summary>
		/// Builds the form table styled with the "Form" CSS class and fills it with its rows, each
		/// initialized and then appended.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormElement()
				{
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
					{
						_tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable
						{
							Controller = this,
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
							CssClass = "Form",
							ParentElement = _tblMainTableTrRowMiddleTdCell1,
						};
			// The order of the Add calls below sets the order of the rows in the form: page title,
			// search widget, first separator, title, search text, grid and second separator.
			_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
			_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);
			InitializeMainTableRowMiddleCell1FormWidgetRowElement();
			_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
			InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
			_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
			InitializeMainTableRowMiddleCell1FormTitleRowElement();
			_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
			InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
			_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
			InitializeMainTableRowMiddleCell1FormGridRowElement();
			_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
			InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
			_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
					}
				}

		#region Main Table Row Middle Cell 1 Form Page Title Row Element
		/// <summary>
		/// Builds the row that carries the page title. A row keeps its children in Cells rather
		/// than in ChildElements.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
				{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)
					{
						_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow
						{
							Controller = this,
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow",
							ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
						};
			// Rows use a cell collection, so each child added here must be a table cell.
			_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();
			InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
			_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
					}
				}

		#region Main Table Row Middle Cell 1 Form Page Title Row Cell 1 Element
		/// <summary>
		/// Builds the single cell of the title row and places the page title span in it.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
				{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)
					{
						_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell
						{
							Controller = this,
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1",
							ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow,
						};
			_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
			_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
					}
				}

		#region Main Table Row Middle Cell 1 Form Page Title Row Cell 1 PageTitle Element
		/// <summary>
		/// Builds the page title span. Its help text, tooltip and text all come from the
		/// placeholder initializers keyed by "Title".
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
				{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)
					{
						_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewSpan
						{
							Controller = this,
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle",
							CssClass = @"PageTitle",
							ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1,
							HelpText = InitializePerspectivePlaceholderHelpText(@"Title"),
							Title = InitializePerspectivePlaceholderToolTip(@"Title"),
						};
			// The text is assigned after construction because the value initializer takes the span
			// itself as an argument, which needs the object to exist first.
			_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue(@"Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
			InitializePerspectivePlaceholderValue(@"Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
					}
				}

		#endregion Main Table Row Middle Cell 1 Form Page Title Row Cell 1 PageTitle Element

		#endregion Main Table Row Middle Cell 1 Form Page Title Row Cell 1 Element

		#endregion Main Table Row Middle Cell 1 Form Page Title Row Element

		#region Main Table Row Middle Cell 1 Form Widget Row Element
		/// <summary>
		/// Builds the row that holds the search widget, using the same row-then-cell pattern as the
		/// title row.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
				{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
					{
						_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow
						{
							Controller = this,
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
							ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
						};
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
			InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
					}
				}

		#region Main Table Row Middle Cell 1 Form Widget Row Cell 1 Element
		/// <summary>
		/// Builds the widget row's only cell, styled "SingleTD", and puts the search widget inside
		/// it.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
				{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
					{
						_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell
						{
							Controller = this,
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
							CssClass = @"SingleTD",
							ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow,
						};
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
					}
				}

		#region Main Table Row Middle Cell 1 Form Widget Row Cell 1 SearchWidget Element
		/// <summary>
		/// Builds the search widget and wires its simple and advanced parts to the field, button
		/// and link elements created by the initializers called below.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
				{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
					{
			// One empty string wrapper is shared by HelpText and Title. Title is replaced with
			// real text further down, while HelpText stays empty.
			var stringEmpty = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
						// The constructor takes the same bottom-section sentence code that is
						// assigned again below. IsVisible is a delegate, so Model.CustomSearchMode
						// is read each time visibility is checked rather than once here, and the
						// widget is shown only while that value is false.
						_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget(@"AlriTo.Financial.SalesContractIntegrationBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
						{
							Controller = this,
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
							IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value),
							ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
							HelpText = stringEmpty,
							Title = stringEmpty,
						};
			// All of these initializers must run before the assignments that follow, because those
			// assignments copy the fields they fill into the widget's slots.
			InitializeAllWords2SearchElement();
			InitializeAllWords2SearchAdvancedElement();
			InitializeReferenceElement();
			InitializeStateElement();
			InitializeCreatedFromElement();
			InitializeCreatedToElement();
			InitializeGoButtonElement();
			InitializeSearchButtonElement();
			InitializeCollapseFieldsElement();
			InitializeAdvancedSearchElement();
			// The three sentence codes share the same prefix as the element id and differ only in
			// their suffix: none for the title, then BottomSection and TopSection.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "AlriTo.Financial.SalesContractIntegrationBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "AlriTo.Financial.SalesContractIntegrationBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "AlriTo.Financial.SalesContractIntegrationBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
			// This replaces the empty Title set at construction with the widget's heading.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search for Contracts");
			// The simple search uses _txtAllWords2Search with the Go button. The advanced search
			// uses the separate _txtAllWords2SearchAdvanced field in the top section, submitted by
			// the Search button.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
			// The toggle link switches between simple and advanced search, and the collapse link
			// is stored separately so the widget can hide its field sections.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("And also have these fields:");
			// The bottom section lists its fields in the order they are added: reference, state,
			// created-from date, created-to date. Because this code runs only inside the null
			// guard, each field is added once.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtReference);
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtState);
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreatedFrom);
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreatedTo);
			// The top section gets its own heading and holds only the advanced all-words field,
			// keeping it apart from the filter fields below it.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Find items that have...");
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
					}
				}

		#endregion Main Table Row Middle Cell 1 Form Widget Row Cell 1 SearchWidget Element

		#endregion Main Table Row Middle Cell 1 Form Widget Row Cell 1 Element

		#endregion Main Table Row Middle Cell 1 Form Widget Row Element
		#endregion Main Table Row Middle Cell 1 Element
	}
}
#endregion Elements
#pragma warning restore
