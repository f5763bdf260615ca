namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Themes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
    using Fenlalio.CommonLibrary.MvcLib.ActionResults;
    using Fenlalio.CommonLibrary.MvcLib.Routing;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ChartRenders;
    using Fenlalio.CommonLibrary.MvcLib.PagingStyle;
    using Fenlalio.CommonLibrary.AccessControl;
    using Fenlalio.CommonLibrary.Common.DataContracts;
    using Fenlalio.CommonLibrary.MvcLib.Breadcrumb;
    using Fenlalio.CommonLibrary.MvcLib.Menu;
    using Fenlalio.CommonLibrary.MvcLib.Menu.MenuElements;
    using Fenlalio.CommonLibrary.MvcLib.AccessControl;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MiniViews;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Themes.Style;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Resources;
    using Fenlalio.CommonLibrary.Services.Contracts.Administration;
    using Fenlalio.CommonLibrary.MvcLib.StartConfigs;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.ConfigSections;
    using Fenlalio.CommonLibrary.Ioc;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.RoutingNavigation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modals;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Remote;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Trees;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ImageProvider;
    using Fenlalio.CommonLibrary.MvcBase.Resources;
    using Fenlalio.CommonLibrary.MvcLib.PostDataExchange;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Service;
	using AlneDex.AlriTo.Mvc.Financial.Models;
	using AlneDex.AlriTo.Mvc.Financial.Models.Generated;
	using AlneDex.AlriTo.Mvc.Financial.Controllers.Resources.Translated;
	using AlneDex.AlriTo.Services.Contracts;
	using AlneDex.AlriTo.Services.Contracts.Financial;
	using AlneDex.Services.Marketplace.Contracts;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Services.Community.Contracts.Catalog;
	using Fenlalio.Translator.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts;
    /// <summary>
    /// Base class for Sales Contract Integration controller
    /// </summary>
    public abstract partial class SalesContractIntegrationControllerGenerated : AlriToManagementControllerBase<SalesContractIntegrationModel>
    {
        /// <summary>
        /// The name of the area this controller is associated with
        /// </summary>
        private const string AREA_NAME = "Financial";
        /// <summary>
        /// The name of this controller
        /// </summary>
        private const string CONTROLLER_NAME = "SalesContractIntegration";
        /// <summary>
        /// The name of the main view associated with this controller
        /// </summary>
        private const string VIEW_NAME = "SalesContractIntegration";
         /// <summary>
        /// Reference for an item in search filters perpective selection
        /// </summary>
        private SalesContractIntegrationPerspectiveEnum? _currentPerspective;
        
        #region Form Element References
        /// <summary>
        /// Reference for an element frmMainForm
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// Reference for an element tblMainTable
        /// </summary>
        protected MVCViewTable _tblMainTable;
        /// <summary>
        /// Reference for an element tblMainTableTrRowTop
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowTop;
        /// <summary>
        /// Reference for an element tblMainTableTrRowTopTdCell1
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// Reference for an element tblMainTableTrRowTopTdCell1TbPerpectiveFolders
        /// </summary>
        protected MVCViewToolBarWidget<SalesContractIntegrationControllerGenerated.PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        /// <summary>
        /// Reference for an element tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp
        /// </summary>
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        /// <summary>
        /// Reference for an element tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        /// <summary>
        /// Reference for an element tblMainTableTrRowMiddle
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        /// <summary>
        /// Reference for an element tblMainTableTrRowMiddleTdCell1
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        /// <summary>
        /// Reference for an element tblMainTableTrRowMiddleTdCell1TblForm
        /// </summary>
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        /// <summary>
        /// Reference for an element tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        /// <summary>
        /// Reference for an element tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        /// <summary>
        /// Reference for an element tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget
        /// </summary>
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        /// <summary>
        /// Reference for an element txtAllWords2Search
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;
        /// <summary>
        /// Reference for an element txtAllWords2SearchAdvanced
        /// </summary>
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        /// <summary>
        /// Reference for an element txtReference
        /// </summary>
        protected MVCViewTextBox _txtReference;
        /// <summary>
        /// Reference for an element txtState
        /// </summary>
        protected MVCViewTextBox _txtState;
        /// <summary>
        /// Reference for an element dtmbCreatedFrom
        /// </summary>
        protected MVCViewDateTimeBox _dtmbCreatedFrom;
        /// <summary>
        /// Reference for an element dtmbCreatedTo
        /// </summary>
        protected MVCViewDateTimeBox _dtmbCreatedTo;
        /// <summary>
        /// Reference for an element btnGoButton
        /// </summary>
        protected MVCViewButton _btnGoButton;
        /// <summary>
        /// Reference for an element btnSearchButton
        /// </summary>
        protected MVCViewButton _btnSearchButton;
        /// <summary>
        /// Reference for an element lnkCollapseFields
        /// </summary>
        protected MVCViewLink _lnkCollapseFields;
        /// <summary>
        /// Reference for an element lnkAdvancedSearch
        /// </summary>
        protected MVCViewLink _lnkAdvancedSearch;
        /// <summary>
        /// Reference for an element tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        /// <summary>
        /// Reference for an element tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        /// <summary>
        /// Reference for an element tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        /// <summary>
        /// Reference for an element tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        /// <summary>
        /// Reference for an element tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        /// <summary>
        /// Reference for an element tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        /// <summary>
        /// Reference for an element tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        /// <summary>
        /// Reference for an element tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        /// <summary>
        /// Reference for an element tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        /// <summary>
        /// Reference for an element tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        /// <summary>
        /// Reference for an element tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        /// <summary>
        /// Reference for an element tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
        /// </summary>
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        /// <summary>
        /// Reference for an element tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        /// <summary>
        /// Reference for an element tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        /// <summary>
        /// Reference for an element tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText
        /// </summary>
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        /// <summary>
        /// Reference for an element tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        /// <summary>
        /// Reference for an element tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        /// <summary>
        /// Reference for an element tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        /// <summary>
        /// Reference for an element tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        /// <summary>
        /// Reference for an element tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        /// <summary>
        /// Reference for an element tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        /// <summary>
        /// Reference for an element tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        /// <summary>
        /// Reference for an element grdCustomQueryResultGrid
        /// </summary>
        protected MVCViewDynamicGrid _grdCustomQueryResultGrid;
        /// <summary>
        /// Reference for an element grdCustomQueryResultGridLnkLinkChangePagingStyle
        /// </summary>
        protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        /// <summary>
        /// Reference for an element tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        /// <summary>
        /// Reference for an element tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        /// <summary>
        /// Reference for an element tblMainTableTrRowBottom
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        /// <summary>
        /// Reference for an element tblMainTableTrRowBottomTdCell1
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        /// <summary>
        /// Reference for an element tblMainTableTrRowBottomTdCell1TblForm
        /// </summary>
        protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
        /// <summary>
        /// Reference for an element tblMainTableTrRowBottomTdCell1TblFormTrBoxes
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
        /// <summary>
        /// Reference for an element tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
        /// <summary>
        /// Reference for an element tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        /// <summary>
        /// Reference for an element lnkIntegrateBoxLink
        /// </summary>
        protected MVCViewLink _lnkIntegrateBoxLink;
        /// <summary>
        /// Reference for an element tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        /// <summary>
        /// Reference for an element tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        /// <summary>
        /// Reference for an element tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
        /// <summary>
        /// Reference for an element lnkLastModifiedPerspectiveBoxLink
        /// </summary>
        protected MVCViewLink _lnkLastModifiedPerspectiveBoxLink;
        /// <summary>
        /// Reference for an element lnkAllPerspectiveBoxLink
        /// </summary>
        protected MVCViewLink _lnkAllPerspectiveBoxLink;
        /// <summary>
        /// Reference for an element tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        /// <summary>
        /// Reference for an element tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        /// <summary>
        /// Reference for an element tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
		#endregion
        /// <summary>
        /// Gets the current perspective selection in perpective folders
        /// </summary>
        protected virtual SalesContractIntegrationControllerGenerated.PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            // The default reports no perspective folder as selected. Subclasses override this to
            // return the active folder. Callers must accept null as "nothing selected".
            return null;
        }
        #region Target View Name, Controller Name, Area Name

        /// <summary>
        /// Gets the release name associated with this controller.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                // This release name is the first segment of ScreenCode and of the included
                // bulk-action screen code. Changing it alone would leave them inconsistent.
                return "AlriTo";
            }
        }

        /// <summary>
        /// Gets the name of the area this controller is associated with
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        /// <summary>
        /// Gets the name of this controller.
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }
        /// <summary>
        /// Gets the name of the main view associated with this controller.
        /// </summary>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// Gets the screen code of the view 
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // The screen code follows the pattern "release.area.controller", made from
                // ReleaseName, AREA_NAME and CONTROLLER_NAME. The bulk-action screen code
                // registered above uses the same prefix.
                return "AlriTo.Financial.SalesContractIntegration";
            }
        }
        #endregion
        #region Execution Context and Storage
        /// <summary>
        /// Gets whether the model storage is enabled for this controller
        /// </summary>
        public override bool ModelStorageEnabled
        {
            get
            {
                // Model storage is off for this screen. All state has to travel through the view
                // arguments below rather than being kept between requests.
                return false;
            }
        }
        /// <summary>
        /// Returns a collection with all the MVCViewArguments of this screen 
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // Each argument is rebuilt from the current Model on every call, so the collection
            // reflects the state at the moment it is requested. The plain values are captured as
            // strings right now. The form-element values hold a lambda, so the field is read only
            // when the value is resolved. That lets this method run before the text and date boxes
            // are created, as long as they exist by the time the value is read. The start and end
            // indexes are sent twice, as "startIndex"/"startIdx" and "endIndex"/"endIdx", carrying
            // the same value, so either name receives it. "displayAdvancedParams" is not a server
            // value. It is a literal jQuery expression that asks the browser whether the row with
            // id trAdvancedSearchParams is visible. Encoding and comma handling are turned off so
            // the expression reaches the page as runnable script. Renaming that row id would
            // therefore break the argument without any server-side error.
            return new MVCViewArgumentCollection(new[]
            {
                new MVCViewArgument {Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
                new MVCViewArgument {Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
                new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue {
                                Element = () => _txtAllWords2SearchAdvanced } },
                new MVCViewArgument {Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())},
                new MVCViewArgument {Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())},
                new MVCViewArgument {Name = "startIdx", Value = new StringValueWrapper(Model.StartIndex.ToString())},
                new MVCViewArgument {Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())},
                new MVCViewArgument {Name = "endIdx", Value = new StringValueWrapper(Model.EndIndex.ToString())},
                new MVCViewArgument {Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},
                new MVCViewArgument {Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue(
                                            "$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },
							AvoidEncode = true
								},
                new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
                new MVCViewArgument {Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())},
                new MVCViewArgument {Name = "reference", Value = new MVCViewFormElementArgumentValue {
                                Element = () => _txtReference } },
                new MVCViewArgument {Name = "state", Value = new MVCViewFormElementArgumentValue {
                                Element = () => _txtState } },
                new MVCViewArgument { Name = "createdFrom", Value = new MVCViewFormElementArgumentValue {
                                Element = () => _dtmbCreatedFrom } },
                new MVCViewArgument { Name = "createdTo", Value = new MVCViewFormElementArgumentValue {
                                Element = () => _dtmbCreatedTo } },

            });
        }
        #endregion
        #region MVC View Arguments
        // Perspective given to the screen
        private SalesContractIntegrationPerspectiveEnum? _givenPerspective;
        // Arguments for method 'Index'
        private string _indexAllWords2Search;
        /// <summary>
        /// The Index arguments are nullable, so that "not supplied in the request" can be told
        /// apart from a real zero or false value.
        /// </summary>
        private int? _indexPageNumber;
        /// <summary>
        /// The start and end indexes are long, while the page number and paging style are int.
        /// </summary>
        private long? _indexStartIdx;
        private long? _indexEndIdx;
        private int? _indexCurrentPagingStyle;
        private bool? _indexDisplayAdvancedParams;
        /// <summary>
        /// A null order parameter means the request gave no sort order.
        /// </summary>
        private SalesContractIntegrationSearchOrderParamDataContract? _indexOrderParam;
        private bool? _indexSearchExecuted;
        private string _indexReference;
        private string _indexState;
        private DateTime? _indexCreatedFrom;
        private DateTime? _indexCreatedTo;
        // Arguments for method 'ChangePagingStyle'
        private string _changePagingStyleAllWords2Search;
        /// <summary>
        /// The ChangePagingStyle arguments mirror the full Index set, so switching the paging style
        /// can reproduce the same search and page.
        /// </summary>
        private int? _changePagingStylePageNumber;
        private long? _changePagingStyleStartIdx;
        private long? _changePagingStyleEndIdx;
        private int? _changePagingStyleCurrentPagingStyle;
        private bool? _changePagingStyleDisplayAdvancedParams;
        private SalesContractIntegrationSearchOrderParamDataContract? _changePagingStyleOrderParam;
        private bool? _changePagingStyleSearchExecuted;
        private string _changePagingStyleReference;
        private string _changePagingStyleState;
        private DateTime? _changePagingStyleCreatedFrom;
        private DateTime? _changePagingStyleCreatedTo;
        // Arguments for method 'ResultListGoToPage'
        private string _resultListGoToPageAllWords2Search;
        /// <summary>
        /// The ResultListGoToPage arguments carry the full search state, so the search can be
        /// repeated for the requested page.
        /// </summary>
        private int? _resultListGoToPagePageNumber;
        private long? _resultListGoToPageStartIdx;
        private long? _resultListGoToPageEndIdx;
        private int? _resultListGoToPageCurrentPagingStyle;
        private bool? _resultListGoToPageDisplayAdvancedParams;
        private SalesContractIntegrationSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        private bool? _resultListGoToPageSearchExecuted;
        private string _resultListGoToPageReference;
        private string _resultListGoToPageState;
        private DateTime? _resultListGoToPageCreatedFrom;
        private DateTime? _resultListGoToPageCreatedTo;
        // Arguments for method 'SaveSearchAjax'
        private string _saveSearchAjaxPopupModelKey;
        private string _saveSearchAjaxAllWords2Search;
        private int? _saveSearchAjaxPageNumber;
        private long? _saveSearchAjaxStartIdx;
        private long? _saveSearchAjaxEndIdx;
        private int? _saveSearchAjaxCurrentPagingStyle;
        private bool? _saveSearchAjaxDisplayAdvancedParams;
        private SalesContractIntegrationSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        private bool? _saveSearchAjaxSearchExecuted;
        private string _saveSearchAjaxReference;
        private string _saveSearchAjaxState;
        private DateTime? _saveSearchAjaxCreatedFrom;
        private DateTime? _saveSearchAjaxCreatedTo;
        // Arguments for method 'QuickSearchAjax'
        private string _quickSearchAjaxAllWords2Search;
        /// <summary>
        /// Quick search carries only the keywords and the advanced-panel visibility. Paging,
        /// ordering and field filters are not part of it.
        /// </summary>
        private bool? _quickSearchAjaxDisplayAdvancedParams;
        // Arguments for method 'AdvancedSearchAjax'
        private string _advancedSearchAjaxAllWords2Search;
        /// <summary>
        /// The AdvancedSearchAjax arguments carry the same full set as Index, including the
        /// reference, state and creation-date filters.
        /// </summary>
        private int? _advancedSearchAjaxPageNumber;
        private long? _advancedSearchAjaxStartIdx;
        private long? _advancedSearchAjaxEndIdx;
        private int? _advancedSearchAjaxCurrentPagingStyle;
        private bool? _advancedSearchAjaxDisplayAdvancedParams;
        private SalesContractIntegrationSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        private bool? _advancedSearchAjaxSearchExecuted;
        private string _advancedSearchAjaxReference;
        private string _advancedSearchAjaxState;
        private DateTime? _advancedSearchAjaxCreatedFrom;
        private DateTime? _advancedSearchAjaxCreatedTo;
        // Arguments for methods 'NewFolderAjax' and 'RenameFolderAjax'
        private string _folderFolderName;
        /// <summary>
        /// The folder name and code are shared by both the new-folder and rename-folder actions.
        /// Only one of them should be in progress per request.
        /// </summary>
        private string _folderFolderCode;
        /// <summary>
        /// This property exposes the popup key as-is, with no validation, so null or empty values
        /// pass through unchanged.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            get { return _saveSearchAjaxPopupModelKey; }
            set { _saveSearchAjaxPopupModelKey = value; }
        }
        /// <summary>
        /// This property passes the name through unchanged. Any checks on empty or duplicate folder
        /// names are not made here.
        /// </summary>
        public string FolderFolderName
        {
            get { return _folderFolderName; }
            set { _folderFolderName = value; }
        }
        /// <summary>
        /// The folder code identifies the folder being renamed. For a new folder it may not yet
        /// exist.
        /// </summary>
        public string FolderFolderCode
        {
            get { return _folderFolderCode; }
            set { _folderFolderCode = value; }
        }
        // Arguments for method 'DeleteFolder'
        private string _deleteFolderFolderName;
        /// <summary>
        /// Delete keeps its own name and code fields, separate from the new/rename pair, so the two
        /// kinds of request cannot overwrite each other's values.
        /// </summary>
        private string _deleteFolderFolderCode;
        /// <summary>
        /// This property passes the value through unchanged, with no check on null or empty names.
        /// </summary>
        public string DeleteFolderFolderName
        {
            get { return _deleteFolderFolderName; }
            set { _deleteFolderFolderName = value; }
        }
        /// <summary>
        /// The folder code, not the display name, is what identifies the folder to delete. Names
        /// may repeat, but codes are meant to be unique.
        /// </summary>
        public string DeleteFolderFolderCode
        {
            get { return _deleteFolderFolderCode; }
            set { _deleteFolderFolderCode = value; }
        }
        #endregion
        /// <summary>
        /// List of screen codes for breadcrumb
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Method that runs before Element Initialization, including Form, Constraints, Widgets and Ajax initializations.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            // The base initialization runs first, so anything it sets up is already in place
            // before the screen codes are added.
            base.OnBeforeInitializeElements();

            // When this screen is embedded in another controller, the bulk-action screen code is
            // registered on the parent instead. That way the code ends up on whichever controller
            // renders the page. AddIfNew keeps the list free of duplicates when initialization
            // runs more than once.
            if (this.ParentController != null)
            {
				this.ParentController.IncludedScreenCodes.AddIfNew("AlriTo.Financial.SalesContractIntegrationBulkAction");
            }
            else
            {
                this.IncludedScreenCodes.AddIfNew("AlriTo.Financial.SalesContractIntegrationBulkAction");
            }
        }

        /// <summary>
        /// Method used to return navigation list of screencodes, used by breadcrumb upper links.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created lazily on first request, and the same instance is returned on
            // every later call. It starts empty, so this screen offers no breadcrumb upper links
            // unless something adds to the returned list.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }

        #region Initialize Elements
         
		/// <summary>
		/// Method to initalize the target element 'frmMainForm'
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			// The guard makes this method idempotent. Repeated calls keep the form and its child
			// tree that were built first, and do not register the Enter-key trigger a second time.
			if (_frmMainForm == null)
			{
				#region Element definition and attributte first level initialization
				// The form is created with no parent element because it is the root of this
				// screen's element tree. It is bound to this controller.
				_frmMainForm = new MVCViewForm(null) { Controller = this, Id = @"frmMainForm" };
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				#endregion
				
                #region Form initialization for childs
				// The main table has to be built before it is added below. Otherwise a null
				// reference would be stored as the form's only child.
				InitializeMainTableElement();
				
				_frmMainForm.ChildElements.Add(_tblMainTable);
				// The form is published under the same key as its element id, so the view can find
				// it by that key. Because of the null guard above, this happens only on the first
				// initialization.
				ViewData["frmMainForm"] = _frmMainForm;
				#endregion
				//Set on enter key press
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
			}
		}
		#endregion
    }
}
