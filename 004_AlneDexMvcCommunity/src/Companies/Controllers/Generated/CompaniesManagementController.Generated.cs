/*
 * Declares the abstract base of the companies management screen controller, with one field for
 * each view element of a page laid out as a main table in three rows. The top row holds a
 * perspective folder toolbar, a close popup button and a back link. The middle row holds the
 * search widget and its inputs, title spans, a search summary with reset and save links, and two
 * result grids. The bottom row holds option, folder and tool link boxes. Next to these sit
 * per-action fields for query parameters, popup model keys and folder arguments, along with
 * overridden identity properties, a method that turns model state and search inputs into named
 * arguments, and a hook that registers the bulk action screen code with the parent controller or
 * with itself.
 */
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;


namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompaniesManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompaniesManagementModel>
	{
		#region Fields
		
		/// <summary>
		/// Area name returned by AreaName. The same text is the middle segment of the ScreenCode
		/// literal, but that literal does not read this constant, so renaming the area here leaves
		/// ScreenCode unchanged.
		/// </summary>
		private const string AREA_NAME = "Companies";
		/// <summary>
		/// Controller name returned by ControllerName. The same text is the last segment of the
		/// ScreenCode literal and the prefix of the bulk action code registered in
		/// OnBeforeInitializeElements, and neither is built from this constant, so all three must
		/// be changed together to stay consistent.
		/// </summary>
		private const string CONTROLLER_NAME = "CompaniesManagement";
		/// <summary>
		/// View name returned by ViewName. It holds the same text as CONTROLLER_NAME but is a
		/// separate constant, so the view can be renamed without changing the controller name.
		/// </summary>
		private const string VIEW_NAME = "CompaniesManagement";
		
		#region Route data fields
		
		/// <summary>
		/// Nullable slot for the current perspective, where null means none has been stored.
		/// GetAllMvcViewArguments reads the perspective from the model's CurrentPerspective, not
		/// from this field, so setting this field alone does not change the emitted "perspective"
		/// argument.
		/// </summary>
		private AlneDex.Mvc.Community.Companies.Models.CompaniesManagementPerspectiveEnum? _currentPerspective;

		#endregion
		#region Declared elements
		
		/// <summary>
		/// Represents a form, based on an existing Form Model (usually a Form Model generated using the Business Rule Modeler). Stores elements resulted from the binding between Form and Form Model.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		
		#region CompaniesManagement bodyTableMvcViewElement
		
		/// <summary>
		/// Table used for layout of the initial page title and body.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;
		
		#region CompaniesManagement bodyTableMvcViewElementTrRowTop
		
		/// <summary>
		/// Top row of the main layout table. Layout field names follow a path scheme in which each
		/// name appends its row, cell or element to its container's name, so this row belongs to
		/// _tblMainTable and its cell is _tblMainTableTrRowTopTdCell1.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowTop;
		
		#region CompaniesManagement bodyTableMvcViewElementTrRowTopTdCell1
		
		/// <summary>
		/// The single declared cell of the top row. The toolbar, close button and back link
		/// declared after it carry this cell's name as a prefix, and the button and link also carry
		/// the toolbar's name, which places them under the toolbar. The toolbar is typed by
		/// PerpectiveFoldersEnum, the same enum that GetPerpectiveFoldersSelectedItem returns.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowTopTdCell1;
		
		#region _tbPerpectiveFolders
		
		/// <summary>
		/// _tbPerpectiveFolders
		/// </summary>
		/// <summary>
		/// ToolBarWidget element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;


		#endregion
		
		#region _btnClosePopUp
		
		/// <summary>
		/// _btnClosePopUp
		/// </summary>
		/// <summary>
		/// Button element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;


		#endregion
		#region _lnkBack
		
		/// <summary>
		/// _lnkBack
		/// </summary>
		/// <summary>
		/// Link element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;


		#endregion

		#endregion

		#endregion
		
		#region CompaniesManagement headerTableMvcViewElement
		
		/// <summary>
		/// Middle row of the main table. Its first cell contains an inner form table, and every
		/// search, title, summary and grid element is declared inside the rows of that inner table,
		/// not directly in this row.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddle;
		
		#region CompaniesManagement headerTableMvcViewElementTrTitle
		
		/// <summary>
		/// Cell above the row containing the left and right columns of links(shortcuts).
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
		
		#region _tbSearchOptions
		/// <summary>
		/// _tbSearchOptions
		/// </summary>
		/// <summary>
		/// Table element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;


		#endregion
		
		#region CompaniesManagement headerTableMvcViewElementTrWidgetRow
		
		/// <summary>
		/// Row of the middle cell's inner form table, _tblMainTableTrRowMiddleTdCell1TblForm, that
		/// carries the search widget and the search input fields.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
		
		#region CompaniesManagement headerTableMvcViewElementTrWidgetRowTdCell1
		
		/// <summary>
		/// Cell carrying the search widget. The input fields declared after the widget leave the
		/// path scheme and use short names such as _txtAllWords2Search, _dtmbCreateDateFrom and
		/// _selCountry. GetAllMvcViewArguments reads these short names through lambdas, so renaming
		/// a field means updating its lambda too. The quick and advanced word boxes are two
		/// separate fields, and only the advanced box feeds the "allWords2Search" argument.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
		
		#region _srchSearchWidget
		/// <summary>
		/// _srchSearchWidget
		/// </summary>
		/// <summary>
		/// SearchWidget element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;

		#region _txtWordsAllWords2Search
		
		/// <summary>
		/// _txtWordsAllWords2Search
		/// </summary>
		/// <summary>
		/// TextBox element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2Search;


		#endregion
		
		#region _txtWordsAllWords2SearchAdvanced
		/// <summary>
		/// _txtWordsAllWords2SearchAdvanced
		/// </summary>
		/// <summary>
		/// TextBox element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2SearchAdvanced;


		#endregion
		
		#region _dtmbCreateDateFrom
		/// <summary>
		/// _dtmbCreateDateFrom
		/// </summary>
		/// <summary>
		/// DateTimeBox element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbCreateDateFrom;


		#endregion
		#region _dtmbCreateDateTo
		/// <summary>
		/// _dtmbCreateDateTo
		/// </summary>
		/// <summary>
		/// DateTimeBox element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbCreateDateTo;


		#endregion
		#region _selCountry
		/// <summary>
		/// _selCountry
		/// </summary>
		/// <summary>
		/// Select element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selCountry;


		#endregion
		#region _txtVAT
		/// <summary>
		/// _txtVAT
		/// </summary>
		/// <summary>
		/// TextBox element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtVAT;


		#endregion
		#region _selCreationType
		/// <summary>
		/// _selCreationType
		/// </summary>
		/// <summary>
		/// Select element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selCreationType;


		#endregion
		
		#region _btnGoButton
		/// <summary>
		/// _btnGoButton
		/// </summary>
		/// <summary>
		/// Button element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnGoButton;


		#endregion
		#region _btnSearchButton
		/// <summary>
		/// _btnSearchButton
		/// </summary>
		/// <summary>
		/// Button element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;


		#endregion
		#region _lnkCollapseFields
		/// <summary>
		/// _lnkCollapseFields
		/// </summary>
		/// <summary>
		/// Link element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCollapseFields;


		#endregion
		#region _lnkAdvancedSearch
		/// <summary>
		/// _lnkAdvancedSearch
		/// </summary>
		/// <summary>
		/// Link element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdvancedSearch;


		#endregion

		#endregion

		#endregion

		#endregion
		
		#region CompaniesManagement headerTableMvcViewElementTrFormSeparator1
		
		/// <summary>
		/// First separator row of the inner form table, declared after the widget row. It has one
		/// cell and no declared content.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
		
		#region CompaniesManagement headerTableMvcViewElementTrFormSeparator1TdCell1
		
		/// <summary>
		/// Cell of the first separator row. No element is declared inside it, so it only takes
		/// space in the layout.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;

		#endregion

		#endregion
		
		#region CompaniesManagement headerTableMvcViewElementTrTitelRow
		
		/// <summary>
		/// Title row of the inner form table. Its region label spells it TrTitelRow while the field
		/// uses TrTitleRow, so a text search for this row should use the field's spelling.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
		
		#region CompaniesManagement headerTableMvcViewElementTrTitelRowTdCell1
		
		/// <summary>
		/// Title cell holding five spans: the advanced and quick search titles, a filtering text,
		/// and a grid title with a separate end part. Each span's field name extends this cell's
		/// name with its own Spn suffix.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;

		#region _spnAdvancedSearchTitle
		
		/// <summary>
		/// _spnAdvancedSearchTitle
		/// </summary>
		/// <summary>
		/// Span element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;


		#endregion
		#region _spnQuickSearchTitle
		
		/// <summary>
		/// _spnQuickSearchTitle
		/// </summary>
		/// <summary>
		/// Span element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;


		#endregion
		#region _spnFilteringOver
		
		/// <summary>
		/// _spnFilteringOver
		/// </summary>
		/// <summary>
		/// Span element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;


		#endregion
		#region _spnGridTitle
		
		/// <summary>
		/// _spnGridTitle
		/// </summary>
		/// <summary>
		/// Span element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;


		#endregion
		#region _spnGridTitleEnd
		
		/// <summary>
		/// _spnGridTitleEnd
		/// </summary>
		/// <summary>
		/// Span element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;


		#endregion

		#endregion

		#endregion
		
		#region CompaniesManagement headerTableMvcViewElementTrSearchFriendlyText
		
		/// <summary>
		/// Row of the inner form table that shows the search summary. Instead of placing elements
		/// in its cell directly, it nests another table whose row splits the summary into a text
		/// cell and a buttons cell.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
		
		#region CompaniesManagement headerTableMvcViewElementTrSearchFriendlyTextTdCell1
		
		/// <summary>
		/// Cell holding the nested summary table
		/// _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.
		/// That table's row and cells are declared next, and each of their names extends this
		/// cell's name.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
		
		#region _tblFriendlySearchTable
		/// <summary>
		/// _tblFriendlySearchTable
		/// </summary>
		/// <summary>
		/// Table element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;


		#endregion
		
		#region CompaniesManagement searchFriendlyTextTableMvcViewElementTrRow1
		
		/// <summary>
		/// First and only declared row of the nested summary table. It is split into a text cell
		/// and a buttons cell.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
		
		#region CompaniesManagement searchFriendlyTextTableMvcViewElementTrRow1TdSearchFriendlyText
		
		/// <summary>
		/// Text cell of the summary row. Its span is declared as MVCViewSpanEllipsis, a different
		/// type from the plain MVCViewSpan used for the titles, even though its doc comment calls
		/// it a Span element.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;

		#region _spnSearchResultText
		
		/// <summary>
		/// _spnSearchResultText
		/// </summary>
		/// <summary>
		/// Span element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;


		#endregion

		#endregion
		
		#region CompaniesManagement searchFriendlyTextTableMvcViewElementTrRow1TdButtons
		
		/// <summary>
		/// Buttons cell of the summary row. It holds the reset search link and the save search
		/// link, whose field names extend this cell's name with the suffixes LnkResetSearch and
		/// LnkSaveSearch.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;

		#region _lnkResetSearch
		
		/// <summary>
		/// _lnkResetSearch
		/// </summary>
		/// <summary>
		/// Link element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;


		#endregion
		#region _lnkSaveSearch
		
		/// <summary>
		/// _lnkSaveSearch
		/// </summary>
		/// <summary>
		/// Link element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;


		#endregion

		#endregion

		#endregion

		#endregion

		#endregion
		
		#region CompaniesManagement headerTableMvcViewElementTrGridRow
		
		/// <summary>
		/// Grid row of the inner form table. Its one cell holds both result grids.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
		
		#region CompaniesManagement headerTableMvcViewElementTrGridRowTdCell1
		
		/// <summary>
		/// Grid cell holding an MVCViewGrid and an MVCViewDynamicGrid, the latter taken from the
		/// MvcBase namespace rather than MvcLib. Each grid has its own paging style link, and both
		/// links sit under a region named _lnkLinkChangePagingStyle. The first link's field carries
		/// the full cell path, while the second carries only the dynamic grid's short name.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;

		#region _grdResultList
		/// <summary>
		/// _grdResultList
		/// </summary>
		/// <summary>
		/// Grid element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;

		#region _lnkLinkChangePagingStyle
		/// <summary>
		/// _lnkLinkChangePagingStyle
		/// </summary>
		/// <summary>
		/// Link element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;


		#endregion

		#endregion
		#region _grdCustomQueryResultGrid
		/// <summary>
		/// _grdCustomQueryResultGrid
		/// </summary>
		/// <summary>
		/// DynamicGrid element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid _grdCustomQueryResultGrid;

		#region _lnkLinkChangePagingStyle
		/// <summary>
		/// _lnkLinkChangePagingStyle
		/// </summary>
		/// <summary>
		/// Link element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;


		#endregion

		#endregion

		#endregion

		#endregion
		
		#region CompaniesManagement headerTableMvcViewElementTrSeparator2
		
		/// <summary>
		/// Second separator row of the inner form table. The region calls it TrSeparator2 while the
		/// field is TrFormSeparator2, which matches the field naming of the first separator.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
		
		#region CompaniesManagement headerTableMvcViewElementTrSeparator2TdCell1
		
		/// <summary>
		/// Cell of the second separator row. Nothing is declared inside it.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;

		#endregion

		#endregion

		#endregion

		#endregion
		
		#region CompaniesManagement footerTableMvcViewElement
		
		/// <summary>
		/// Bottom row of the main table. It holds the three link boxes through its own inner form
		/// table.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottom;
		
		#region CompaniesManagement footerTableMvcViewElementTrRowBottom
		
		/// <summary>
		/// Cell of the bottom row. Its inner table, _tblMainTableTrRowBottomTdCell1TblForm, sits
		/// under the same region label _tbSearchOptions as the middle row's inner table. They are
		/// two distinct fields, told apart only by the row name in their paths.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
		
		#region _tbSearchOptions
		/// <summary>
		/// _tbSearchOptions
		/// </summary>
		/// <summary>
		/// Table element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;


		#endregion
		
		#region CompaniesManagement footerTableMvcViewElementTrRowBottomBoxes
		
		/// <summary>
		/// Row of the bottom inner table. Its five cells are declared in the order options box,
		/// separator, folders box, separator, tools box.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
		
		#region CompaniesManagement footerTableMvcViewElementTrRowBottomBoxesTdBoxOptionsCell
		
		/// <summary>
		/// Cell for the options link box. No links are declared under this box.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;

		#region _boxBoxOptions
		/// <summary>
		/// _boxBoxOptions
		/// </summary>
		/// <summary>
		/// LinkBoxWidget element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;


		#endregion

		#endregion
		
		#region CompaniesManagement footerTableMvcViewElementTrRowBottomBoxesTdSeparatorCell1
		
		/// <summary>
		/// First separator cell, declared between the options and folders box cells. It has no
		/// content.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;

		#endregion
		
		#region CompaniesManagement footerTableMvcViewElementTrRowBottomBoxesTdBoxFoldersCell
		
		/// <summary>
		/// Cell for the folders link box. The box carries links for the last created and the all
		/// perspectives, and those two link fields use short names outside the path scheme.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;

		#region _boxBoxFolders
		/// <summary>
		/// _boxBoxFolders
		/// </summary>
		/// <summary>
		/// LinkBoxWidget element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;


		
		#region _lnkLastCreatedPerspectiveBoxLink
		/// <summary>
		/// _lnkLastCreatedPerspectiveBoxLink
		/// </summary>
		/// <summary>
		/// Link element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkLastCreatedPerspectiveBoxLink;


		#endregion
		#region _lnkAllPerspectiveBoxLink
		/// <summary>
		/// _lnkAllPerspectiveBoxLink
		/// </summary>
		/// <summary>
		/// Link element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAllPerspectiveBoxLink;


		#endregion

		#endregion

		#endregion
		
		#region CompaniesManagement footerTableMvcViewElementTrRowBottomBoxesTdSeparatorCell2
		
		/// <summary>
		/// Second separator cell, declared between the folders and tools box cells. Like the first
		/// separator, it has no content.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;

		#endregion
		
		#region CompaniesManagement footerTableMvcViewElementTrRowBottomBoxesTdBoxToolsCell
		
		/// <summary>
		/// Cell for the tools link box. Its four links, for exporting and importing buyers and
		/// suppliers, use short names outside the path scheme, like the folder box links.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;

		#region _boxBoxTools
		/// <summary>
		/// _boxBoxTools
		/// </summary>
		/// <summary>
		/// LinkBoxWidget element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;


		
		#region _lnkExportBuyersBoxLink
		/// <summary>
		/// _lnkExportBuyersBoxLink
		/// </summary>
		/// <summary>
		/// Link element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkExportBuyersBoxLink;


		#endregion
		#region _lnkImportBuyersBoxLink
		/// <summary>
		/// _lnkImportBuyersBoxLink
		/// </summary>
		/// <summary>
		/// Link element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkImportBuyersBoxLink;


		#endregion
		#region _lnkExportSuppliersBoxLink
		/// <summary>
		/// _lnkExportSuppliersBoxLink
		/// </summary>
		/// <summary>
		/// Link element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkExportSuppliersBoxLink;


		#endregion
		#region _lnkImportSuppliersBoxLink
		/// <summary>
		/// _lnkImportSuppliersBoxLink
		/// </summary>
		/// <summary>
		/// Link element (generated from design)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkImportSuppliersBoxLink;


		#endregion

		#endregion

		#endregion

		#endregion

		#endregion

		#endregion

		#endregion

		#endregion
		
		#region Declared view event handlers
		#region Index

		#region Query params

		#region _allWords2Search 

		/// <summary>
		/// _allWords2Search
		/// </summary>
		private string _indexAllWords2Search;
        #endregion 

        #region _pageNumber 

        /// <summary>
        /// _pageNumber
        /// </summary>
        private System.Nullable<int> _indexPageNumber;
        #endregion 

        #region _startIndex 

        /// <summary>
        /// _startIndex
        /// </summary>
        private System.Nullable<long> _indexStartIdx;
        #endregion 

        #region _endIndex 

        /// <summary>
        /// _endIndex
        /// </summary>
        private System.Nullable<long> _indexEndIdx;
        #endregion 

        #region _currentPagingStyle 

        /// <summary>
        /// _currentPagingStyle
        /// </summary>
        private System.Nullable<int> _indexCurrentPagingStyle;
        #endregion 

        #region _displayAdvancedParams 

        /// <summary>
        /// _displayAdvancedParams
        /// </summary>
        private System.Nullable<bool> _indexDisplayAdvancedParams;
        #endregion 

        #region _orderParam 

        /// <summary>
        /// _orderParam
        /// </summary>
        private System.Nullable<AlneDex.Services.Community.Contracts.Companies.CompanySearchAllCompaniesOrderParamDataContract> _indexOrderParam;
        #endregion 

        #region _searchExecuted 

        /// <summary>
        /// _searchExecuted
        /// </summary>
        private System.Nullable<bool> _indexSearchExecuted;
        #endregion 

        #region _createDateFrom 

        /// <summary>
        /// _createDateFrom
        /// </summary>
        private System.Nullable<System.DateTime> _indexCreateDateFrom;
        #endregion 

        #region _createDateTo 

        /// <summary>
        /// _createDateTo
        /// </summary>
        private System.Nullable<System.DateTime> _indexCreateDateTo;
        #endregion 

        #region _country 

        /// <summary>
        /// _country
        /// </summary>
        private string _indexCountry;
        #endregion 

        #region _vAT 

        /// <summary>
        /// _vAT
        /// </summary>
        private string _indexVAT;
        #endregion 

        #region _creationType 

        /// <summary>
        /// _creationType
        /// </summary>
        private System.Nullable<AlneDex.Services.Community.Contracts.Companies.CreationTypeDataContract> _indexCreationType;
        #endregion 



        #endregion
		#endregion
		#region ChangePagingStyle

		#region Query params

		#region _allWords2Search 

		/// <summary>
		/// _allWords2Search
		/// </summary>
		private string _changePagingStyleAllWords2Search;
        #endregion 

        #region _pageNumber 

        /// <summary>
        /// _pageNumber
        /// </summary>
        private System.Nullable<int> _changePagingStylePageNumber;
        #endregion 

        #region _startIndex 

        /// <summary>
        /// _startIndex
        /// </summary>
        private System.Nullable<long> _changePagingStyleStartIdx;
        #endregion 

        #region _endIndex 

        /// <summary>
        /// _endIndex
        /// </summary>
        private System.Nullable<long> _changePagingStyleEndIdx;
        #endregion 

        #region _currentPagingStyle 

        /// <summary>
        /// _currentPagingStyle
        /// </summary>
        private System.Nullable<int> _changePagingStyleCurrentPagingStyle;
        #endregion 

        #region _displayAdvancedParams 

        /// <summary>
        /// _displayAdvancedParams
        /// </summary>
        private System.Nullable<bool> _changePagingStyleDisplayAdvancedParams;
        #endregion 

        #region _orderParam 

        /// <summary>
        /// _orderParam
        /// </summary>
        private System.Nullable<AlneDex.Services.Community.Contracts.Companies.CompanySearchAllCompaniesOrderParamDataContract> _changePagingStyleOrderParam;
        #endregion 

        #region _searchExecuted 

        /// <summary>
        /// _searchExecuted
        /// </summary>
        private System.Nullable<bool> _changePagingStyleSearchExecuted;
        #endregion 

        #region _createDateFrom 

        /// <summary>
        /// _createDateFrom
        /// </summary>
        private System.Nullable<System.DateTime> _changePagingStyleCreateDateFrom;
        #endregion 

        #region _createDateTo 

        /// <summary>
        /// _createDateTo
        /// </summary>
        private System.Nullable<System.DateTime> _changePagingStyleCreateDateTo;
        #endregion 

        #region _country 

        /// <summary>
        /// _country
        /// </summary>
        private string _changePagingStyleCountry;
        #endregion 

        #region _vAT 

        /// <summary>
        /// _vAT
        /// </summary>
        private string _changePagingStyleVAT;
        #endregion 

        #region _creationType 

        /// <summary>
        /// _creationType
        /// </summary>
        private System.Nullable<AlneDex.Services.Community.Contracts.Companies.CreationTypeDataContract> _changePagingStyleCreationType;
        #endregion 




        #endregion
		#endregion
		#region ResultListGoToPage

		#region Query params

		#region _allWords2Search 

		/// <summary>
		/// _allWords2Search
		/// </summary>
		private string _resultListGoToPageAllWords2Search;
        #endregion 

        #region _pageNumber 

        /// <summary>
        /// _pageNumber
        /// </summary>
        private System.Nullable<int> _resultListGoToPagePageNumber;
        #endregion 

        #region _startIndex 

        /// <summary>
        /// _startIndex
        /// </summary>
        private System.Nullable<long> _resultListGoToPageStartIdx;
        #endregion 

        #region _endIndex 

        /// <summary>
        /// _endIndex
        /// </summary>
        private System.Nullable<long> _resultListGoToPageEndIdx;
        #endregion 

        #region _currentPagingStyle 

        /// <summary>
        /// _currentPagingStyle
        /// </summary>
        private System.Nullable<int> _resultListGoToPageCurrentPagingStyle;
        #endregion 

        #region _displayAdvancedParams 

        /// <summary>
        /// _displayAdvancedParams
        /// </summary>
        private System.Nullable<bool> _resultListGoToPageDisplayAdvancedParams;
        #endregion 

        #region _orderParam 

        /// <summary>
        /// _orderParam
        /// </summary>
        private System.Nullable<AlneDex.Services.Community.Contracts.Companies.CompanySearchAllCompaniesOrderParamDataContract> _resultListGoToPageOrderParam;
        #endregion 

        #region _searchExecuted 

        /// <summary>
        /// _searchExecuted
        /// </summary>
        private System.Nullable<bool> _resultListGoToPageSearchExecuted;
        #endregion 

        #region _createDateFrom 

        /// <summary>
        /// _createDateFrom
        /// </summary>
        private System.Nullable<System.DateTime> _resultListGoToPageCreateDateFrom;
        #endregion 

        #region _createDateTo 

        /// <summary>
        /// _createDateTo
        /// </summary>
        private System.Nullable<System.DateTime> _resultListGoToPageCreateDateTo;
        #endregion 

        #region _country 

        /// <summary>
        /// _country
        /// </summary>
        private string _resultListGoToPageCountry;
        #endregion 

        #region _vAT 

        /// <summary>
        /// _vAT
        /// </summary>
        private string _resultListGoToPageVAT;
        #endregion 

        #region _creationType 

        /// <summary>
        /// _creationType
        /// </summary>
        private System.Nullable<AlneDex.Services.Community.Contracts.Companies.CreationTypeDataContract> _resultListGoToPageCreationType;
        #endregion 



        #endregion
		#endregion
		#region SaveSearchAjaxPopup

		#region FillForm arguments

		#region _modelKey 

		/// <summary>
		/// _modelKey
		/// </summary>
		private string _saveSearchAjaxPopupModelKey;
        #endregion 

        #endregion
		#endregion
		#region SaveSearchAjax

		#region Query params

		#region _allWords2Search 

		/// <summary>
		/// _allWords2Search
		/// </summary>
		private string _saveSearchAjaxAllWords2Search;
        #endregion 

        #region _pageNumber 

        /// <summary>
        /// _pageNumber
        /// </summary>
        private System.Nullable<int> _saveSearchAjaxPageNumber;
        #endregion 

        #region _startIndex 

        /// <summary>
        /// _startIndex
        /// </summary>
        private System.Nullable<long> _saveSearchAjaxStartIdx;
        #endregion 

        #region _endIndex 

        /// <summary>
        /// _endIndex
        /// </summary>
        private System.Nullable<long> _saveSearchAjaxEndIdx;
        #endregion 

        #region _currentPagingStyle 

        /// <summary>
        /// _currentPagingStyle
        /// </summary>
        private System.Nullable<int> _saveSearchAjaxCurrentPagingStyle;
        #endregion 

        #region _displayAdvancedParams 

        /// <summary>
        /// _displayAdvancedParams
        /// </summary>
        private System.Nullable<bool> _saveSearchAjaxDisplayAdvancedParams;
        #endregion 

        #region _orderParam 

        /// <summary>
        /// _orderParam
        /// </summary>
        private System.Nullable<AlneDex.Services.Community.Contracts.Companies.CompanySearchAllCompaniesOrderParamDataContract> _saveSearchAjaxOrderParam;
        #endregion 

        #region _searchExecuted 

        /// <summary>
        /// _searchExecuted
        /// </summary>
        private System.Nullable<bool> _saveSearchAjaxSearchExecuted;
        #endregion 

        #region _createDateFrom 

        /// <summary>
        /// _createDateFrom
        /// </summary>
        private System.Nullable<System.DateTime> _saveSearchAjaxCreateDateFrom;
        #endregion 

        #region _createDateTo 

        /// <summary>
        /// _createDateTo
        /// </summary>
        private System.Nullable<System.DateTime> _saveSearchAjaxCreateDateTo;
        #endregion 

        #region _country 

        /// <summary>
        /// _country
        /// </summary>
        private string _saveSearchAjaxCountry;
        #endregion 

        #region _vAT 

        /// <summary>
        /// _vAT
        /// </summary>
        private string _saveSearchAjaxVAT;
        #endregion 

        #region _creationType 

        /// <summary>
        /// _creationType
        /// </summary>
        private System.Nullable<AlneDex.Services.Community.Contracts.Companies.CreationTypeDataContract> _saveSearchAjaxCreationType;
        #endregion 



        #endregion
		#endregion
		#region QuickSearchAjax

		#region Query params

		#region _allWords2Search 

		/// <summary>
		/// _allWords2Search
		/// </summary>
		private string _quickSearchAjaxAllWords2Search;
        #endregion 

        #region _displayAdvancedParams 

        /// <summary>
        /// _displayAdvancedParams
        /// </summary>
        private System.Nullable<bool> _quickSearchAjaxDisplayAdvancedParams;
        #endregion 



        #endregion
		#endregion
		#region AdvancedSearchAjax

		#region Query params

		#region _allWords2Search 

		/// <summary>
		/// _allWords2Search
		/// </summary>
		private string _advancedSearchAjaxAllWords2Search;
        #endregion 

        #region _pageNumber 

        /// <summary>
        /// _pageNumber
        /// </summary>
        private System.Nullable<int> _advancedSearchAjaxPageNumber;
        #endregion 

        #region _startIndex 

        /// <summary>
        /// _startIndex
        /// </summary>
        private System.Nullable<long> _advancedSearchAjaxStartIdx;
        #endregion 

        #region _endIndex 

        /// <summary>
        /// _endIndex
        /// </summary>
        private System.Nullable<long> _advancedSearchAjaxEndIdx;
        #endregion 

        #region _currentPagingStyle 

        /// <summary>
        /// _currentPagingStyle
        /// </summary>
        private System.Nullable<int> _advancedSearchAjaxCurrentPagingStyle;
        #endregion 

        #region _displayAdvancedParams 

        /// <summary>
        /// _displayAdvancedParams
        /// </summary>
        private System.Nullable<bool> _advancedSearchAjaxDisplayAdvancedParams;
        #endregion 

        #region _orderParam 

        /// <summary>
        /// _orderParam
        /// </summary>
        private System.Nullable<AlneDex.Services.Community.Contracts.Companies.CompanySearchAllCompaniesOrderParamDataContract> _advancedSearchAjaxOrderParam;
        #endregion 

        #region _searchExecuted 

        /// <summary>
        /// _searchExecuted
        /// </summary>
        private System.Nullable<bool> _advancedSearchAjaxSearchExecuted;
        #endregion 

        #region _createDateFrom 

        /// <summary>
        /// _createDateFrom
        /// </summary>
        private System.Nullable<System.DateTime> _advancedSearchAjaxCreateDateFrom;
        #endregion 

        #region _createDateTo 

        /// <summary>
        /// _createDateTo
        /// </summary>
        private System.Nullable<System.DateTime> _advancedSearchAjaxCreateDateTo;
        #endregion 

        #region _country 

        /// <summary>
        /// _country
        /// </summary>
        private string _advancedSearchAjaxCountry;
        #endregion 

        #region _vAT 

        /// <summary>
        /// _vAT
        /// </summary>
        private string _advancedSearchAjaxVAT;
        #endregion 

        #region _creationType 

        /// <summary>
        /// _creationType
        /// </summary>
        private System.Nullable<AlneDex.Services.Community.Contracts.Companies.CreationTypeDataContract> _advancedSearchAjaxCreationType;
        #endregion 



        #endregion
		#endregion
		#region CreateFolderAjax

		#region External arguments

		#region _folderName 

		/// <summary>
		/// _folderName
		/// </summary>
		private string _folderFolderName;
        #endregion 

        #region _folderCode 

        /// <summary>
        /// _folderCode
        /// </summary>
        private string _folderFolderCode;
        #endregion 

        #endregion
		#endregion
		#region DeleteFolderAjax

		#region External arguments

		#region _folderName 

		/// <summary>
		/// _folderName
		/// </summary>
		private string _deleteFolderFolderName;
        #endregion 

        #region _folderCode 

        /// <summary>
        /// _folderCode
        /// </summary>
        private string _deleteFolderFolderCode;
        #endregion 

        #endregion
		#endregion
		#region ImportBuyers

		#region FillForm arguments

		#region _templateImportPopupModelKey 

		/// <summary>
		/// _templateImportPopupModelKey
		/// </summary>
		private string _importBuyersTemplatepopupModelKey;
        #endregion 

        #endregion
		#endregion
		#region ImportSuppliers

		#region FillForm arguments

		#region _templateImportPopupModelKey 

		/// <summary>
		/// _templateImportPopupModelKey
		/// </summary>
		private string _importSuppliersTemplatepopupModelKey;
        #endregion 

        #endregion
		#endregion

		#endregion
		
		#region Submitted data handling
		
		/// <summary>
		/// Stores the perspective given by the request (if available)
		/// </summary>
		private System.Nullable<AlneDex.Mvc.Community.Companies.Models.CompaniesManagementPerspectiveEnum> _givenPerspective;

		#endregion

		/// <summary>
		/// Private list of screen codes. It has no initializer, so it is null until assigned, and
		/// any code that adds to it must create the list first.
		/// </summary>
		private List< string> availableScreenCodes;
		
		#endregion

		#region Event handling methods
		/// <summary>
		/// Reports the selected item of the perspective folder toolbar as a nullable
		/// PerpectiveFoldersEnum. The method is virtual, so a derived controller can override it to
		/// report an actual selection.
		/// </summary>
		protected virtual System.Nullable<CompaniesManagementControllerGenerated.PerpectiveFoldersEnum> GetPerpectiveFoldersSelectedItem()
		{
			// Null here means no folder item is selected, so callers must handle the null case
			// rather than assume a value.
			return null;
		}
        #endregion

		#region Properties

		/// <summary>
		/// Release name of this screen. Its value is also the first segment of the ScreenCode
		/// literal and of the bulk action code.
		/// </summary>
		public override string ReleaseName
		{
			// Written as an inline literal, unlike the area, controller and view names, which come
			// from constants at the top of the class.
			get { return "Community"; }
		}

		/// <summary>
		/// Area name, taken from AREA_NAME.
		/// </summary>
		public override string AreaName
		{
			get { return AREA_NAME; }
		}

		/// <summary>
		/// Controller name, taken from CONTROLLER_NAME.
		/// </summary>
		public override string ControllerName
		{
			get { return CONTROLLER_NAME; }
		}

		/// <summary>
		/// View name, taken from VIEW_NAME. It has the same text as ControllerName but is held
		/// separately.
		/// </summary>
		public override string ViewName
		{
			get { return VIEW_NAME; }
		}

		/// <summary>
		/// Screen code that identifies this screen. Worked out, the literal equals ReleaseName
		/// "Community" + "." + AreaName "Companies" + "." + ControllerName "CompaniesManagement".
		/// Because it is written out rather than composed, changing any of those properties leaves
		/// this code unchanged.
		/// </summary>
		public override string ScreenCode
		{
			// The bulk action code registered in OnBeforeInitializeElements is this value with
			// "BulkAction" appended, and it is also written as its own literal, so it will not
			// follow a change made here.
			get { return "Community.Companies.CompaniesManagement"; }
		}

		#endregion

        #region Public methods

        #region #GetAllMvcViewArguments 
        /// <summary>
        /// Builds seventeen named arguments from three kinds of value. Model-backed values are
        /// turned into strings when this method runs. Form-element values hold a lambda that
        /// returns one of the search input fields. One value is a literal script expression. The
        /// thirteen search parameter names match the query parameter set declared for Index,
        /// ChangePagingStyle, ResultListGoToPage, SaveSearchAjax and AdvancedSearchAjax. The other
        /// four are "perspective", "initAction", and the extra names "startIndex" and "endIndex".
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection GetAllMvcViewArguments()
		{
			// A new array and collection are built on every call. The start index goes out twice,
			// as "startIndex" and "startIdx", and the end index twice, as "endIndex" and "endIdx",
			// so both names always carry the same text. The order parameter is read through
			// base.Model.SearchCriteria.Value, so the search criteria must be set before this
			// method runs.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
				{
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						// Model-backed values such as this one call ToString on the model property
						// when the collection is built. A model change made afterwards is not
						// reflected in a collection already built, and base.Model must be non-null
						// at this point.
						Name = "perspective",
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.CurrentPerspective.ToString()),
					},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "initAction",
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.InitAction.ToString()),
					},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "allWords2Search",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
						{
							Element = () => this._txtAllWords2SearchAdvanced,
						},
					},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "pageNumber",
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.PageNumber.ToString()),
					},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "startIndex",
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.StartIndex.ToString()),
					},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "startIdx",
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.StartIndex.ToString()),
					},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "endIndex",
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.EndIndex.ToString()),
					},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "endIdx",
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.EndIndex.ToString()),
					},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "currentPagingStyle",
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.CurrentPagingStyle.ToString()),
					},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "displayAdvancedParams",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(
							"$('#trAdvancedSearchParams').is(':visible')")
						{
							AvoidCommas = true
						},
						AvoidEncode = true
					},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "orderParam",
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.SearchCriteria.Value.OrderParam.ToString()),
					},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "searchExecuted",
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.SearchExecuted.ToString()),
					},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "createDateFrom",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
						{
							Element = () => this._dtmbCreateDateFrom,
						},
					},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "createDateTo",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
						{
							Element = () => this._dtmbCreateDateTo,
						},
					},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "country",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
						{
							Element = () => this._selCountry,
						},
					},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "vAT",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
						{
							Element = () => this._txtVAT,
						},
					},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "creationType",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
						{
							Element = () => this._selCreationType,
						},
					}
				}
			);

			// The collection goes to the caller. Its form-element lambdas read this controller's
			// fields only when invoked, so the input elements need to be assigned before the
			// arguments are evaluated, not before this method runs. The "displayAdvancedParams"
			// value is script text, $('#trAdvancedSearchParams').is(':visible'), that the browser
			// evaluates against the advanced parameters row, and it is the only argument flagged
			// AvoidEncode and AvoidCommas.
			return arguments;
		}
		#endregion

		#region #SaveSearchAjaxPopup 

	    /// <summary>
		/// Popup model associated with _savesearchpopup window
		/// </summary>
		public string SaveSearchAjaxPopupModelKey
		{
			// Returns the stored popup model key as it is, or null if it was never set.
			get { return this._saveSearchAjaxPopupModelKey; }
			// Stores the key without any check, so null or any other text is accepted.
			set { this._saveSearchAjaxPopupModelKey = value; }
		}

		#endregion
		#region #CreateFolderAjax 

	    /// <summary>
		/// External parameter
		/// </summary>
		public string FolderFolderName
		{
			// Folder name argument for CreateFolderAjax, kept in _folderFolderName.
			get { return this._folderFolderName; }
			// Stored without checks. It is separate from DeleteFolderFolderName, so create and
			// delete never share a value.
			set { this._folderFolderName = value; }
		}

		/// <summary>
		/// External parameter
		/// </summary>
		public string FolderFolderCode
		{
			// Folder code argument for CreateFolderAjax. It pairs with FolderFolderName but is set
			// independently.
			get { return this._folderFolderCode; }
			// Stored without checks, so setting the code leaves the folder name untouched.
			set { this._folderFolderCode = value; }
		}

		#endregion
		#region #DeleteFolderAjax 

	    /// <summary>
		/// External parameter
		/// </summary>
		public string DeleteFolderFolderName
		{
			// Folder name argument for DeleteFolderAjax. It is independent of FolderFolderName,
			// even when both name the same folder.
			get { return this._deleteFolderFolderName; }
			// Stored without checks, and null is accepted.
			set { this._deleteFolderFolderName = value; }
		}

		/// <summary>
		/// External parameter
		/// </summary>
		public string DeleteFolderFolderCode
		{
			// Folder code argument for DeleteFolderAjax, held apart from the create folder code.
			get { return this._deleteFolderFolderCode; }
			// Stored without checks.
			set { this._deleteFolderFolderCode = value; }
		}

		#endregion
		#region #ImportBuyers 

	    /// <summary>
		/// Popup model associated with templatepopup window
		/// </summary>
		public string ImportBuyersTemplatepopupModelKey
		{
			// Popup model key for the buyers import popup. It is held apart from the suppliers
			// key, so the two imports keep separate keys.
			get { return this._importBuyersTemplatepopupModelKey; }
			// Stored without checks, and null is accepted.
			set { this._importBuyersTemplatepopupModelKey = value; }
		}

		#endregion
		#region #ImportSuppliers 

	    /// <summary>
		/// Popup model associated with templatepopup window
		/// </summary>
		public string ImportSuppliersTemplatepopupModelKey
		{
			// Popup model key for the suppliers import popup. It has the same shape as the buyers
			// key but is stored in its own field.
			get { return this._importSuppliersTemplatepopupModelKey; }
			// Stored without checks, and null is accepted.
			set { this._importSuppliersTemplatepopupModelKey = value; }
		}

		#endregion

		/// <summary>
		/// Registers the bulk action screen code once the base preparation has run. Exactly one
		/// list receives the code on each call: the parent controller's list when there is a
		/// parent, otherwise this controller's own.
		/// </summary>
		public override void OnBeforeInitializeElements()
		{
			// The base implementation is always called first, so the registration below always
			// comes after whatever the base does.
			base.OnBeforeInitializeElements();

			// A non-null ParentController means this controller is embedded in another one. In
			// that case the code goes to the parent's IncludedScreenCodes, and this controller's
			// own list stays as it was.
			if(ParentController != null)
			{
				// Registered through AddIfNew rather than a plain add, so calling this method
				// again does not list the code twice.
				ParentController.IncludedScreenCodes.AddIfNew("Community.Companies.CompaniesManagementBulkAction");
			}
			else
			{
				// With no parent, the code goes to this controller's own IncludedScreenCodes,
				// again through AddIfNew.
				IncludedScreenCodes.AddIfNew("Community.Companies.CompaniesManagementBulkAction");
			}
		}
		#endregion
	}
}
