/*
 * Base controller state for a management screen of TSA providers, built around a tree of view
 * elements that mirrors the page layout. A root table holds a top row with a toolbar of
 * perspective folders, a middle row with the search widget, the default-provider panel, the search
 * titles, the search summary and the result grids, and a bottom row with options, folders and
 * tools link boxes. Fixed name properties give the base class this screen's release, area,
 * controller, view and screen code. GetAllMvcViewArguments turns the current Model and several
 * form inputs into named arguments, and the private nullable fields repeat that same parameter set
 * under several prefixes.
 */
#region Code-generated usings

using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.Popups;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Communication;
using AlneDex.Services.Community.Contracts.Interfaces;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated;

#endregion

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated {
public abstract partial class TSAProviderManagementControllerGenerated : CommunityManagementControllerBase<TSAProviderManagementModel>
{
	/// <summary>
	/// Read only through the AreaName, ControllerName and ViewName overrides; CONTROLLER_NAME and
	/// VIEW_NAME hold the same text, so the view shares the controller's name.
	/// </summary>
	private const string AREA_NAME = "Tsaproxy";
	private const string CONTROLLER_NAME = "TSAProviderManagement";
	private const string VIEW_NAME = "TSAProviderManagement";

    /// <summary>
    /// Nullable, so "no perspective" is null rather than a default enum member; kept apart from
    /// _givenPerspective.
    /// </summary>
    private TSAProviderManagementPerspectiveEnum? _currentPerspective;

	#region Forms
	/// <summary>
	/// The screen's single form element; the tables below are declared as view elements of their
	/// own.
	/// </summary>
	protected MVCViewForm _frmMainForm;
	#endregion Forms
	

	#region Tables
	/// <summary>
	/// Root of the layout tree. Each longer field name adds one step per level (Tr row, Td cell,
	/// Tbl table, and so on), so a field's name shows its exact position under this table.
	/// </summary>
	protected MVCViewTable _tblMainTable;
	protected MVCViewTableRow _tblMainTableTrRowTop;
	protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;

	/// <summary>
	/// Typed by the same PerpectiveFoldersEnum that GetPerpectiveFoldersSelectedItem returns; the
	/// two buttons and the back link that follow sit inside this toolbar.
	/// </summary>
	protected MVCViewToolBarWidget <PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
	protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTSAProviderTopButton;
	protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
	protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
	protected MVCViewTableRow _tblMainTableTrRowMiddle;
	protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
	protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
	protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
	protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;

	/// <summary>
	/// Container for the search inputs. The short-named inputs after it are the ones
	/// GetAllMvcViewArguments reads. For "allWords2Search" it reads _txtAllWords2SearchAdvanced,
	/// not _txtAllWords2Search.
	/// </summary>
	protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
	protected MVCViewTextBox _txtAllWords2Search;
	protected MVCViewTextBox _txtAllWords2SearchAdvanced;
	protected MVCViewTextBox _txtProviderName;
	protected MVCViewTextBox _txtServerURL;
	protected MVCViewSelect _selTimeStampMode;
	protected MVCViewButton _btnGoButton;
	protected MVCViewButton _btnSearchButton;
	protected MVCViewLink _lnkCollapseFields;
	protected MVCViewLink _lnkAdvancedSearch;
	protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
	protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
	protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow;
	protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell;
	/// <summary>
	/// Fieldset for the default provider, laid out as a one-row table. Its first cell holds a fixed
	/// label and its second holds _lblDefaultProviderName.
	/// </summary>
	protected MVCViewFieldSet _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFS;
	protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTable;
	protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTableTrR1;
	protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTableTrR1TdC1;
	protected MVCViewLabel _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTableTrR1TdC1LblDefaultProviderLabel;
	protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTableTrR1TdC2;

	protected MVCViewLabel _lblDefaultProviderName;
	/// <summary>
	/// Title row with separate spans for the advanced-search title, quick-search title, filtering
	/// text and the grid title with its closing part, so each can be shown on its own.
	/// </summary>
	protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
	protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
	protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
	protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
	protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
	protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
	protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
	/// <summary>
	/// Row with the search summary text, plus cells for the reset-search and save-search links.
	/// </summary>
	protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
	protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
	protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
	protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
	protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
	/// <summary>
	/// Ellipsis span for the summary, so long search text is cut short rather than widening the
	/// row.
	/// </summary>
	protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
	protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
	protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
	protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
	protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
	protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;

	/// <summary>
	/// Fixed result grid. The dynamic grid below is a second result view, and each grid has its own
	/// change-paging-style link.
	/// </summary>
	protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
	protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
	protected MVCViewDynamicGrid _grdCustomQueryResultGrid;
	protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
	protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
	protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
	protected MVCViewTableRow _tblMainTableTrRowBottom;
	protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
	protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
	protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
	protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;

	/// <summary>
	/// Options box with create, activate, deactivate, delete, set-default and print links.
	/// </summary>
	protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
	protected MVCViewLink _lnkCreateTSAProviderBoxLink;
	protected MVCViewLink _lnkActivateBoxLink;
	protected MVCViewLink _lnkDeactivateBoxLink;
	protected MVCViewLink _lnkDeleteBoxLink;
	protected MVCViewLink _lnkSetDefaultBoxLink;
	protected MVCViewLink _lnkPrintBoxLink;
	protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
	protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;

	/// <summary>
	/// Folders box with one link per perspective: last modified, all, active and inactive.
	/// </summary>
	protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
	protected MVCViewLink _lnkLastModifiedPerspectiveBoxLink;
	protected MVCViewLink _lnkAllPerspectiveBoxLink;
	protected MVCViewLink _lnkActivePerspectiveBoxLink;
	protected MVCViewLink _lnkInactivePerspectiveBoxLink;
	protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
	protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;

	/// <summary>
	/// Tools box, holding only the export link.
	/// </summary>
	protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
	protected MVCViewLink _lnkExportBoxLink;
	#endregion Tables
	
	/// <summary>
	/// A literal, unlike the three names after it, which come from the constants above.
	/// </summary>
	public override string ReleaseName =>
		"Community";
	public override string AreaName =>
		AREA_NAME;
	public override string ControllerName =>
		CONTROLLER_NAME;
	public override string ViewName =>
		VIEW_NAME;
	/// <summary>
	/// Written out as a literal that matches ReleaseName, AREA_NAME and CONTROLLER_NAME joined by
	/// dots, so renaming a constant does not update it.
	/// </summary>
	public override string ScreenCode => "Community.Tsaproxy.TSAProviderManagement";
	public override bool ModelStorageEnabled => false;
	/// <summary>
	/// Builds the arguments from three kinds of value. StringValueWrapper takes a ToString snapshot
	/// of a Model property when this method runs. MVCViewFormElementArgumentValue holds a lambda
	/// that reads the element field when the value is used. MVCViewLiteralArgumentValue passes
	/// script text instead of data. Model must be set before the call, because each wrapped value
	/// dereferences it.
	/// </summary>
	private MVCViewArgumentCollection GetAllMvcViewArguments()
	{
		// The same Model value goes out under two names: StartIndex as "startIndex" and
		// "startIdx", EndIndex as "endIndex" and "endIdx", so either name receives the same
		// number, for example 20 under both.
		return new MVCViewArgumentCollection(new MVCViewArgument[] {
		new MVCViewArgument {
		// For an enum, ToString gives the member name, so the perspective travels as text.
		Name = "perspective",
		Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
		},
		new MVCViewArgument {
		Name = "initAction",
		Value = new StringValueWrapper(Model.InitAction.ToString()),
		},
		new MVCViewArgument {
		Name = "allWords2Search",
		Value = new MVCViewFormElementArgumentValue{Element = () => _txtAllWords2SearchAdvanced},
		},
		new MVCViewArgument {
		Name = "pageNumber",
		Value = new StringValueWrapper(Model.PageNumber.ToString()),
		},
		new MVCViewArgument {
		Name = "startIndex",
		Value = new StringValueWrapper(Model.StartIndex.ToString()),
		},
		new MVCViewArgument {
		Name = "startIdx",
		Value = new StringValueWrapper(Model.StartIndex.ToString()),
		},
		new MVCViewArgument {
		Name = "endIndex",
		Value = new StringValueWrapper(Model.EndIndex.ToString()),
		},
		new MVCViewArgument {
		Name = "endIdx",
		Value = new StringValueWrapper(Model.EndIndex.ToString()),
		},
		new MVCViewArgument {
		Name = "currentPagingStyle",
		Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()),
		},
		new MVCViewArgument {
		Name = "displayAdvancedParams",
		Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },
		AvoidEncode = true,
		},
		new MVCViewArgument {
		Name = "orderParam",
		Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()),
		},
		new MVCViewArgument {
		Name = "searchExecuted",
		Value = new StringValueWrapper(Model.SearchExecuted.ToString()),
		},
		new MVCViewArgument {
		Name = "providerName",
		Value = new MVCViewFormElementArgumentValue{Element = () => _txtProviderName},
		},
		new MVCViewArgument {
		Name = "serverURL",
		Value = new MVCViewFormElementArgumentValue{Element = () => _txtServerURL},
		},
		new MVCViewArgument {
		Name = "timeStampMode",
		Value = new MVCViewFormElementArgumentValue{Element = () => _selTimeStampMode},
		},
		});
	}
	/// <summary>
	/// Hook for derived classes; in this class it returns null, meaning no toolbar folder is
	/// selected unless an override returns one.
	/// </summary>
	protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
	{
		return null;
	}
	/// <summary>
	/// Plain backing field. The property below stores and returns any value, null included, without
	/// checks.
	/// </summary>
	private      string _saveSearchAjaxPopupModelKey;
	public string SaveSearchAjaxPopupModelKey
	{
		get => _saveSearchAjaxPopupModelKey;
		set => _saveSearchAjaxPopupModelKey = value;
	}
	/// <summary>
	/// Separate from _currentPerspective, so a perspective supplied from outside can be held apart
	/// from the one in effect.
	/// </summary>
	private      TSAProviderManagementPerspectiveEnum? _givenPerspective;
	/// <summary>
	/// Index group. It has the same eleven parameters as the argument list, apart from startIdx and
	/// endIdx standing for both index names. Each is nullable or a string, so an absent value stays
	/// distinct from zero or false.
	/// </summary>
	private      string _indexAllWords2Search;
	private      int? _indexPageNumber;
	private      long? _indexStartIdx;
	private      long? _indexEndIdx;
	private      int? _indexCurrentPagingStyle;
	private      bool? _indexDisplayAdvancedParams;
	private      TSAProviderIndexedSearchOrderParamDataContract? _indexOrderParam;
	private      bool? _indexSearchExecuted;
	private      string _indexProviderName;
	private      string _indexServerURL;
	private      TimeStampModesDataContract? _indexTimeStampMode;
	/// <summary>
	/// Same eleven parameters under the changePagingStyle prefix; the indices are long and the
	/// paging style is an int, as in the index group.
	/// </summary>
	private      string _changePagingStyleAllWords2Search;
	private      int? _changePagingStylePageNumber;
	private      long? _changePagingStyleStartIdx;
	private      long? _changePagingStyleEndIdx;
	private      int? _changePagingStyleCurrentPagingStyle;
	private      bool? _changePagingStyleDisplayAdvancedParams;
	private      TSAProviderIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;
	private      bool? _changePagingStyleSearchExecuted;
	private      string _changePagingStyleProviderName;
	private      string _changePagingStyleServerURL;
	private      TimeStampModesDataContract? _changePagingStyleTimeStampMode;
	/// <summary>
	/// Same eleven parameters again under the resultListGoToPage prefix.
	/// </summary>
	private      string _resultListGoToPageAllWords2Search;
	private      int? _resultListGoToPagePageNumber;
	private      long? _resultListGoToPageStartIdx;
	private      long? _resultListGoToPageEndIdx;
	private      int? _resultListGoToPageCurrentPagingStyle;
	private      bool? _resultListGoToPageDisplayAdvancedParams;
	private      TSAProviderIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;
	private      bool? _resultListGoToPageSearchExecuted;
	private      string _resultListGoToPageProviderName;
	private      string _resultListGoToPageServerURL;
	private      TimeStampModesDataContract? _resultListGoToPageTimeStampMode;
	/// <summary>
	/// Same eleven parameters under the saveSearchAjax prefix. The popup model key above is held
	/// apart from this set.
	/// </summary>
	private      string _saveSearchAjaxAllWords2Search;
	private      int? _saveSearchAjaxPageNumber;
	private      long? _saveSearchAjaxStartIdx;
	private      long? _saveSearchAjaxEndIdx;
	private      int? _saveSearchAjaxCurrentPagingStyle;
	private      bool? _saveSearchAjaxDisplayAdvancedParams;
	private      TSAProviderIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
	private      bool? _saveSearchAjaxSearchExecuted;
	private      string _saveSearchAjaxProviderName;
	private      string _saveSearchAjaxServerURL;
	private      TimeStampModesDataContract? _saveSearchAjaxTimeStampMode;
	/// <summary>
	/// The quickSearchAjax group keeps only the search words and the advanced-params flag, not the
	/// paging, order or field filters of the other groups.
	/// </summary>
	private      string _quickSearchAjaxAllWords2Search;
	private      bool? _quickSearchAjaxDisplayAdvancedParams;
	/// <summary>
	/// Full eleven-parameter set again under the advancedSearchAjax prefix, including the provider
	/// name, server URL and time-stamp mode filters.
	/// </summary>
	private      string _advancedSearchAjaxAllWords2Search;
	private      int? _advancedSearchAjaxPageNumber;
	private      long? _advancedSearchAjaxStartIdx;
	private      long? _advancedSearchAjaxEndIdx;
	private      int? _advancedSearchAjaxCurrentPagingStyle;
	private      bool? _advancedSearchAjaxDisplayAdvancedParams;
	private      TSAProviderIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
	private      bool? _advancedSearchAjaxSearchExecuted;
	private      string _advancedSearchAjaxProviderName;
	private      string _advancedSearchAjaxServerURL;
	private      TimeStampModesDataContract? _advancedSearchAjaxTimeStampMode;
	/// <summary>
	/// A name and a code for a folder. The pair after it repeats both under the deleteFolder
	/// prefix.
	/// </summary>
	private      string _folderFolderName;
	private      string _folderFolderCode;
	private      string _deleteFolderFolderName;
	private      string _deleteFolderFolderCode;
	/// <summary>
	/// List of screen-code strings, with no initializer at its declaration.
	/// </summary>
	private      List<string> availableScreenCodes;
}
}
