/*
 * Holds the screen's view elements as protected fields, a group of argument fields for each
 * action, and the identity values (release, area, controller, view and screen code) that the base
 * controller reads through overridden properties. GetAllMvcViewArguments builds the argument list
 * that page triggers send back. It takes most values from the current Model and reads two from
 * text-box elements. OnBeforeInitializeElements registers the bulk-action screen code with the
 * parent controller when one exists, and with this controller otherwise.
 * InitializeBreadCrumbElement builds the breadcrumb on its first call and stores it in ViewData,
 * and BreadCrumbAvailabledScreenCodes returns a list of screen codes that it builds and caches on
 * first use.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.EvaluationManagement.Mvc.Teams.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.EvaluationManagement.Mvc.Teams.Controllers.Generated
{
    public abstract partial class EvaluationTeamManagementControllerGenerated : AlneDex.EvaluationManagement.Mvc.EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamManagementModel>
    {
         /// <summary>
         /// AREA_NAME, CONTROLLER_NAME and VIEW_NAME are returned unchanged by the AreaName,
         /// ControllerName and ViewName overrides below, so changing a constant changes what the
         /// base controller routes to and renders.
         /// </summary>
         private const string AREA_NAME = "Teams";

         private const string CONTROLLER_NAME = "EvaluationTeamManagement";

         private const string VIEW_NAME = "EvaluationTeamManagement";
    
    
        /// <summary>
        /// Being nullable, this field can record that no perspective is set, which is separate from
        /// every value of EvaluationTeamManagementPerspectiveEnum.
        /// </summary>
        private System.Nullable<AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamManagementPerspectiveEnum> _currentPerspective;
        
        #region Fields
    
        #region View
    
    
                    
        #region Root nodes
    
        /// <summary>
        /// The form and the main table are the two root elements. The field names below are built
        /// by appending each child's role to its parent's name, so a name spells out its element's
        /// path from the main table.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;
                    
                
                
                
        #region Table nodes
        /// <summary>
        /// The top row's single cell holds the toolbar with the create, close-popup and back
        /// controls.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowTop;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowTopTdCell1;
    
        /// <summary>
        /// The toolbar is typed by the nested PerpectiveFoldersEnum, and
        /// GetPerpectiveFoldersSelectedItem returns an item of the same enum.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<EvaluationTeamManagementControllerGenerated.PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
    
                    
        /// <summary>
        /// The middle row nests a second table whose rows hold the search widget, a separator, the
        /// titles, the search summary text, the result grids and a second separator.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddle;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
    
        /// <summary>
        /// _txtAllWords2Search sits next to its advanced counterpart. Only
        /// _txtAllWords2SearchAdvanced is read by the allWords2Search argument in
        /// GetAllMvcViewArguments.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2Search;

		/// <summary>
		/// The allWords2Search trigger argument takes its value from this element through a lambda,
		/// so it gets whatever element the field holds at the time the lambda runs.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2SearchAdvanced;

    
        /// <summary>
        /// The "name" argument in GetAllMvcViewArguments reads this text box through a lambda, in
        /// the same way as allWords2Search.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtName;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnGoButton;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCollapseFields;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdvancedSearch;
    
                    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
    
                    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
    
        /// <summary>
        /// The title row carries four spans plus a grid-title end span. The advanced and quick
        /// search titles are separate elements, so each mode can be shown on its own.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
    
                    
        /// <summary>
        /// The summary row nests its own one-row table. One cell holds the ellipsis span with the
        /// search result text, and the other holds the reset-search and save-search links.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
    
                    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
    
        /// <summary>
        /// The result area has two grids, a fixed MVCViewGrid and an MVCViewDynamicGrid for custom
        /// query results. Each grid has its own change-paging-style link.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
    
        protected Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid _grdCustomQueryResultGrid;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
    
                    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
    
                    
        /// <summary>
        /// The bottom row nests a table whose single row alternates link-box cells (options,
        /// folders, tools) with two separator cells.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottom;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
    
        /// <summary>
        /// The options link box sits with the create link, and the folders box sits with the
        /// last-modified-perspective link.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCreateBoxLink;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkLastModifiedPerspectiveBoxLink;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
    
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
    
        #endregion
    
        #endregion
    
        #endregion
    
        #endregion
    
        #region Arguments
    
        /// <summary>
        /// _givenPerspective is kept apart from _currentPerspective, which keeps the perspective
        /// given to the screen distinct from the one that is current.
        /// </summary>
        private System.Nullable<AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamManagementPerspectiveEnum> _givenPerspective;
    
        
        /// <summary>
        /// Each group of fields is named after an action (index, changePagingStyle,
        /// resultListGoToPage, saveSearchAjax, quickSearchAjax, advancedSearchAjax). Most groups
        /// repeat the same nine values, and their names match the arguments built in
        /// GetAllMvcViewArguments (allWords2Search, pageNumber, startIdx, endIdx,
        /// currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name).
        /// </summary>
        private string _indexAllWords2Search;
    
        
        /// <summary>
        /// Every value type in these groups is wrapped in Nullable, so each argument can be left
        /// without a value rather than defaulting to zero or false.
        /// </summary>
        private System.Nullable<int> _indexPageNumber;
    
        
        private System.Nullable<long> _indexStartIdx;
    
        
        private System.Nullable<long> _indexEndIdx;
    
        
        private System.Nullable<int> _indexCurrentPagingStyle;
    
        
        private System.Nullable<bool> _indexDisplayAdvancedParams;
    
        
        /// <summary>
        /// The order parameter uses the service contract type
        /// EvaluationTeamSearchOrderParamDataContract directly, so the sort option travels in the
        /// same type the search service contract defines.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationTeamSearchOrderParamDataContract> _indexOrderParam;
    
        
        private System.Nullable<bool> _indexSearchExecuted;
    
        
        private string _indexName;
    
        
        /// <summary>
        /// The changePagingStyle group repeats the index group's nine values, so a paging-style
        /// change carries the full search state.
        /// </summary>
        private string _changePagingStyleAllWords2Search;
    
        
        private System.Nullable<int> _changePagingStylePageNumber;
    
        
        private System.Nullable<long> _changePagingStyleStartIdx;
    
        
        private System.Nullable<long> _changePagingStyleEndIdx;
    
        
        private System.Nullable<int> _changePagingStyleCurrentPagingStyle;
    
        
        private System.Nullable<bool> _changePagingStyleDisplayAdvancedParams;
    
        
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationTeamSearchOrderParamDataContract> _changePagingStyleOrderParam;
    
        
        private System.Nullable<bool> _changePagingStyleSearchExecuted;
    
        
        private string _changePagingStyleName;
    
        
        /// <summary>
        /// The resultListGoToPage group carries the same nine values as index, so moving to another
        /// page carries the full search state.
        /// </summary>
        private string _resultListGoToPageAllWords2Search;
    
        
        private System.Nullable<int> _resultListGoToPagePageNumber;
    
        
        private System.Nullable<long> _resultListGoToPageStartIdx;
    
        
        private System.Nullable<long> _resultListGoToPageEndIdx;
    
        
        private System.Nullable<int> _resultListGoToPageCurrentPagingStyle;
    
        
        private System.Nullable<bool> _resultListGoToPageDisplayAdvancedParams;
    
        
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationTeamSearchOrderParamDataContract> _resultListGoToPageOrderParam;
    
        
        private System.Nullable<bool> _resultListGoToPageSearchExecuted;
    
        
        private string _resultListGoToPageName;
    
        
        /// <summary>
        /// Unlike most argument fields, the popup model key, the folder name and code, and the
        /// delete-folder name and code are exposed through public get/set properties. The
        /// properties add no checks, so any string, including null, is stored as given.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;
    
        public string SaveSearchAjaxPopupModelKey
        {
            get
            {
                return _saveSearchAjaxPopupModelKey;
            }
            set
            {
                _saveSearchAjaxPopupModelKey = value;
            }
        }
    
        /// <summary>
        /// The saveSearchAjax group carries the full nine values, so a saved search records the
        /// whole current search state.
        /// </summary>
        private string _saveSearchAjaxAllWords2Search;
    
        
        private System.Nullable<int> _saveSearchAjaxPageNumber;
    
        
        private System.Nullable<long> _saveSearchAjaxStartIdx;
    
        
        private System.Nullable<long> _saveSearchAjaxEndIdx;
    
        
        private System.Nullable<int> _saveSearchAjaxCurrentPagingStyle;
    
        
        private System.Nullable<bool> _saveSearchAjaxDisplayAdvancedParams;
    
        
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationTeamSearchOrderParamDataContract> _saveSearchAjaxOrderParam;
    
        
        private System.Nullable<bool> _saveSearchAjaxSearchExecuted;
    
        
        private string _saveSearchAjaxName;
    
        
        /// <summary>
        /// The quickSearchAjax group has only two fields, the search words and the advanced-params
        /// flag. It carries no paging, ordering or name values.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;
    
        
        private System.Nullable<bool> _quickSearchAjaxDisplayAdvancedParams;
    
        
        /// <summary>
        /// The advancedSearchAjax group carries the full nine values, the same set as the index
        /// group.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search;
    
        
        private System.Nullable<int> _advancedSearchAjaxPageNumber;
    
        
        private System.Nullable<long> _advancedSearchAjaxStartIdx;
    
        
        private System.Nullable<long> _advancedSearchAjaxEndIdx;
    
        
        private System.Nullable<int> _advancedSearchAjaxCurrentPagingStyle;
    
        
        private System.Nullable<bool> _advancedSearchAjaxDisplayAdvancedParams;
    
        
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationTeamSearchOrderParamDataContract> _advancedSearchAjaxOrderParam;
    
        
        private System.Nullable<bool> _advancedSearchAjaxSearchExecuted;
    
        
        private string _advancedSearchAjaxName;
    
        
        /// <summary>
        /// The folder name and code form one pair, and the delete-folder name and code form a
        /// second, separate pair.
        /// </summary>
        private string _folderFolderName;
    
        public string FolderFolderName
        {
            get
            {
                return _folderFolderName;
            }
            set
            {
                _folderFolderName = value;
            }
        }
    
        private string _folderFolderCode;
    
        public string FolderFolderCode
        {
            get
            {
                return _folderFolderCode;
            }
            set
            {
                _folderFolderCode = value;
            }
        }
    
        private string _deleteFolderFolderName;
    
        public string DeleteFolderFolderName
        {
            get
            {
                return _deleteFolderFolderName;
            }
            set
            {
                _deleteFolderFolderName = value;
            }
        }
    
        private string _deleteFolderFolderCode;
    
        public string DeleteFolderFolderCode
        {
            get
            {
                return _deleteFolderFolderCode;
            }
            set
            {
                _deleteFolderFolderCode = value;
            }
        }
        #endregion Arguments
    
        
        /// <summary>
        /// Returns default of a nullable enum, which is null, so no folder item counts as selected
        /// unless a subclass overrides this virtual method.
        /// </summary>
        protected virtual System.Nullable<EvaluationTeamManagementControllerGenerated.PerpectiveFoldersEnum> GetPerpectiveFoldersSelectedItem()
        {
            return default(System.Nullable<EvaluationTeamManagementControllerGenerated.PerpectiveFoldersEnum>);
        }
        
    
        #region Properties
    
        /// <summary>
        /// ReleaseName returns the same "EvaluationManagement" literal that the breadcrumb link's
        /// redirect trigger uses as its ReleaseName.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "EvaluationManagement";
            }
        }
    
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
    
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }
    
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
    
        /// <summary>
        /// The screen code joins the release, area and controller names with dots, for example
        /// "EvaluationManagement" + "Teams" + "EvaluationTeamManagement". The breadcrumb label's id
        /// and the bulk-action screen code both start with this value.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "EvaluationManagement.Teams.EvaluationTeamManagement";
            }
        }
        /// <summary>
        /// ModelStorageEnabled returns a constant false for this screen.
        /// </summary>
        public override bool ModelStorageEnabled
        {
            get
            {
                return false;
            }
         }
    
    
        #endregion Properties
    
    
    
        #region Get the screen arguments
    
        /// <summary>
        /// Builds a new collection on every call. The StringValueWrapper values call ToString on
        /// the Model at build time, so they hold the state at that moment. The form-element values
        /// hold lambdas, and the literal value holds script text.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection
                   {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            // The perspective and initAction arguments are converted to strings,
                            // so the receiving side must parse the text back into its own type.
                            Name = "perspective",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "initAction",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "allWords2Search",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                            {
                                Element = () => _txtAllWords2SearchAdvanced
                            }
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "pageNumber",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString())
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "startIndex",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString())
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "startIdx",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString())
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "endIndex",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString())
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "endIdx",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString())
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "currentPagingStyle",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "displayAdvancedParams",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue ("$('#trAdvancedSearchParams').is(':visible')")
                                    { 
                                        AvoidCommas = true 
                                    },
                            AvoidEncode = true
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "orderParam",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "searchExecuted",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString())
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "name",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                            {
                                Element = () => _txtName
                            }
                        }
                   };
        }
    
        #endregion
    
        #region OnBeforeInitialize / OnAfterInitialize
    
        /// <summary>
        /// Calls the base implementation first, then registers the bulk-action screen code. When
        /// this controller has a parent, the code goes into the parent's IncludedScreenCodes, so
        /// the parent's list collects the codes of its nested screens.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();
    
            if(base.ParentController != null)
            {
                base.ParentController.IncludedScreenCodes.AddIfNew("EvaluationManagement.Teams.EvaluationTeamManagementBulkAction");
            }
            else
            {
                base.IncludedScreenCodes.AddIfNew("EvaluationManagement.Teams.EvaluationTeamManagementBulkAction");
            }
        }
    
        #endregion
    
        #region Breadcrumb
    
        /// <summary>
        /// The breadcrumb is built only while _breadcrumb is null, so the elements and the ViewData
        /// entry are set on the first call. Later calls change nothing, not even ViewData.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {
                // The breadcrumb gets a new empty _list, and the items are added in display order:
                // the label first, then the home link.
                _breadcrumb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb(null)
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };
    
                // The label's id is the screen code plus ".BreadCrumb", and its text is the fixed
                // string "Evaluation Management".
                var label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("EvaluationManagement.Teams.EvaluationTeamManagement.BreadCrumb")
                {
                    Controller = this,
                    CssClass = "BreadCrumbLabel",
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Evaluation Management")
                };
    
                _breadcrumb._list.Add(label);
                
                // The home link's text is "Configuration Manager". Its id follows the same
                // screen-code-plus-".BreadCrumb" pattern, here for the Common.Home screen.
                var breadcrumbElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("EvaluationManagement.Common.Home.BreadCrumb")
                {
                    Controller = this,
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Configuration Manager"),
                    CssClass = "BreadCrumbLink"
                };
    
                _breadcrumb._list.Add(breadcrumbElement);
				// Clicking the link redirects to the Default action of the Home controller in the
				// Common area, under the EvaluationManagement release. The link was already added
				// to _list, and the trigger is attached to that same object.
				breadcrumbElement.OnClick.Add(
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
					{
						Controller = this,
						ActionName = "Default",
						AreaName = "Common",
						ControllerName = "Home",
						ReleaseName = "EvaluationManagement"
					}
					);
                // The breadcrumb's ScreenCodes gets "EvaluationManagement.Common.Home", the same
                // single entry that BreadCrumbAvailabledScreenCodes returns.
                _breadcrumb.ScreenCodes.Add("EvaluationManagement.Common.Home");
    
                // The view reads the finished breadcrumb from ViewData under "breadcrumbKey". This
                // assignment happens only on the pass that builds the breadcrumb.
                this.ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }
    
    
        #region Available breadcrumb screen codes
    
        /// <summary>
        /// Cached list, which stays null until BreadCrumbAvailabledScreenCodes runs for the first
        /// time.
        /// </summary>
        private List<string> availableScreenCodes;
    
        /// <summary>
        /// Builds the list on its first call with one entry, the Home screen code, and returns that
        /// same instance every time. Any change a caller makes to the returned list therefore stays
        /// in place for every later caller on this controller.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                 availableScreenCodes = new List<string>();
                 availableScreenCodes.Add("EvaluationManagement.Common.Home");
            }
    
            return availableScreenCodes;
        }
    
        #endregion
    
        #endregion
     }
}
