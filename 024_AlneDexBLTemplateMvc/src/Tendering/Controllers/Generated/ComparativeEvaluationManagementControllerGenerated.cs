/*
 * Defines the abstract base of a controller for a comparative-evaluation dashboard screen in the
 * Tendering area, built on BusinessLineManagementControllerBase with
 * ComparativeEvaluationManagementModel as its model. It fixes the screen's identity: release,
 * area, controller, view, screen code and master page. It declares the view elements that make up
 * the page: a perspective-folders toolbar, a search widget with quick and advanced text boxes and
 * a creation-date range, a result grid, a dynamic query grid, and link boxes for options, folders
 * and tools. It also holds one nullable group of search-parameter fields for each action that
 * carries them. GetAllMvcViewArguments reads base.Model and the form-element fields to build the
 * named arguments for view triggers. OnBeforeInitializeElements registers the related bulk-action
 * screen code with the parent controller when there is one, and otherwise with this controller.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Using Directives

    using AlneDex.BLTemplate.Mvc.ViewModels;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.DataSheetManager.Query.OrderParams;
    using AlneDex.CommonBusiness.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.UI;
    using System.Web.Routing;

    using Fenlalio.CommonLibrary.Common.Attributes;
    using Fenlalio.CommonLibrary.Common.Interfaces;
    using Fenlalio.CommonLibrary.Common.Interfaces.ModuleDefinitions;
    using Fenlalio.CommonLibrary.Common.Security;
    using Fenlalio.CommonLibrary.Common.Security.Interfaces;
    using Fenlalio.CommonLibrary.Common.Security.SecurityDataSetListQueryParameters;
    using Fenlalio.CommonLibrary.Common.Security.SecurityDataSetListQueryParameters.DTOs;
    using Fenlalio.CommonLibrary.Common.Security.SecurityQueryParameters;
    using Fenlalio.CommonLibrary.Common.Security.SecurityQueryParameters.DTOs;
    using Fenlalio.CommonLibrary.Common.Services.Authorization;
    using Fenlalio.CommonLibrary.Common.Tools;
    using Fenlalio.CommonLibrary.Common.Tools.Async.ProgressTracking;
    using Fenlalio.CommonLibrary.Common.Tools.Async.State;
    using Fenlalio.CommonLibrary.Common.Tools.BilateralSerialization;
    using Fenlalio.CommonLibrary.Common.Tools.DateTime;
    using Fenlalio.CommonLibrary.Common.Tools.Diagnostics;
    using Fenlalio.CommonLibrary.Common.Tools.EmailService;
    using Fenlalio.CommonLibrary.Common.Tools.EmailService.TemplateProviderParams;
    using Fenlalio.CommonLibrary.Common.Tools.Errors;
    using Fenlalio.CommonLibrary.Common.Tools.ExceptionHandling;
    using Fenlalio.CommonLibrary.Common.Tools.Linq;
    using Fenlalio.CommonLibrary.Common.Tools.AlneDex.ExceptionHandling;
    using Fenlalio.CommonLibrary.Common.Tools.AlneDex.ExceptionHandling.DataContracts;
    using Fenlalio.CommonLibrary.Common.Tools.AlneDex.UILocalization;
    using Fenlalio.CommonLibrary.Common.Tools.SoaErrorHandling;
    using Fenlalio.CommonLibrary.Common.Tools.SoaErrorHandling.DataContracts;
    using Fenlalio.CommonLibrary.Common.Tools.SoaWCFExtensions;
    using Fenlalio.CommonLibrary.Common.Tools.XmlSerializer;
    using Fenlalio.CommonLibrary.Common.Translator;
    using Fenlalio.CommonLibrary.Controllers.Mvc.Controllers;
    using Fenlalio.CommonLibrary.Controllers.Mvc.Controllers.Search;
    using Fenlalio.CommonLibrary.Controllers.Mvc.Models;
    using Fenlalio.CommonLibrary.Controllers.Mvc.Models.Search;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.DocumentsManager.Tools;
    using Fenlalio.CommonLibrary.DocumentsManager.Validations;
    using Fenlalio.CommonLibrary.EmailQueue.BusinessLayer.Facade;
    using Fenlalio.CommonLibrary.EmailQueue.DataStructures.Transfer.DataContracts;
    using Fenlalio.CommonLibrary.EmailQueue.DataStructures.Transfer.DataContracts.EmailTracking;
    using Fenlalio.CommonLibrary.EmailQueue.Services.Contracts.DataContracts;
    using Fenlalio.CommonLibrary.Entities.Contracts;
    using Fenlalio.CommonLibrary.Entities.Responses;
    using Fenlalio.CommonLibrary.Entities.Results;
    using Fenlalio.CommonLibrary.Entities.Status;
    using Fenlalio.CommonLibrary.EntitiesBase.EntitiesCache;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Models.SearchFriendlyText;
    using Fenlalio.CommonLibrary.MVCLib;
    using Fenlalio.CommonLibrary.MvcLib.ClientProxies;
    using Fenlalio.CommonLibrary.MVCLib.Controllers;
    using Fenlalio.CommonLibrary.MVCLib.Controls;
    using Fenlalio.CommonLibrary.MVCLib.Controls.Binders;
    using Fenlalio.CommonLibrary.MVCLib.Controls.Menus;
    using Fenlalio.CommonLibrary.MVCLib.Controls.Storage;
    using Fenlalio.CommonLibrary.MVCLib.Controls.Trees;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MVCLib.Models;
    using Fenlalio.CommonLibrary.MVCLib.Routing;
    using Fenlalio.CommonLibrary.MVCLib.Security;
    using Fenlalio.CommonLibrary.MVCLib.Services.ClientServiceCaller;
    using Fenlalio.CommonLibrary.MVCLib.Services.ClientServiceCaller.MetadataSearchServices;
    using Fenlalio.CommonLibrary.MVCLib.UILocalization;
    using Fenlalio.CommonLibrary.MVCLib.UILocalization.ClientTranslator;
    using Fenlalio.CommonLibrary.MVCLib.Utils;
    using Fenlalio.CommonLibrary.MVCLib.ViewElements;
    using Fenlalio.CommonLibrary.MVCLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MVCLib.Isolation;
    // Custom usings:
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.AggregatedElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls.Modals;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls.Modals.Desktop;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls.Modals.Mobile;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls.Pages.Desktop;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generic.Parameters;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generic.Types;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Types;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Types.Toolset;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Models.Data;
    using Fenlalio.CommonLibrary.MvcLib.Querybuilder.ResultSetProcessing.Formatters;
    using System.Linq.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;

    using AlneDex.BLTemplate.Services.Contracts.Common;
    using AlneDex.Services.Business.Contracts.UserPreferences;
    using AlneDex.Services.Business.Contracts.UserPreferences.DataContracts.UserDashboardSearches;
    using AlneDex.Mvc.Community.Controllers;
    using AlneDex.Mvc.Community.Models;
    using AlneDex.BusinessItemLibrary.MVC.Controllers;
    using AlneDex.Archive.Client.Security;
    using AlneDex.BLTemplate.MVC.ViewModel;
    using Fenlalio.ReferenceData.Client.Mvc;
    using Fenlalio.BI.MvcLib.Models.Controls;
    using System.ServiceModel;
    using AlneDex.ReferenceData.Mvc.Client;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.Generated;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.MvcLib.ControllerLogging;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using AlneDex.ProcurementProcedureDocuments.MetaModel.Entities.DocsManager;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.ProcurementProcedureProfile.MetaModel;
    using AlneDex.ProcurementProcedureDocuments.MetaModel.MetaModel;
    using AlneDex.ProcurementProcedureDocuments.MetaModel.Entities;
    using AlneDex.Services.Community.Contracts.Common;
    // End of Custom usings

    #endregion

    /// <summary>
    /// ### ABSTRACT ###
    /// Controller
    /// </summary>
    public abstract partial class ComparativeEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementModel>
    {
        #region Fields and properties
        /// <summary>
        /// Returned by AreaName; the same text is hard-coded as the second dot-separated segment of
        /// ScreenCode and of the bulk-action screen code, so changing it here does not change those
        /// strings.
        /// </summary>
        private const string AREA_NAME = "Tendering";

        /// <summary>
        /// The new modifier hides an inherited CONTROLLER_NAME, so code in the base class still
        /// sees the base value; only ControllerName below exposes this one.
        /// </summary>
        private new const string CONTROLLER_NAME = "ComparativeEvaluationManagement";
        /// <summary>
        /// Same text as CONTROLLER_NAME but a separate constant, returned by ViewName, so the view
        /// can be renamed without touching the controller name.
        /// </summary>
        private const string VIEW_NAME = "ComparativeEvaluationManagement";

        private AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementPerspectiveEnum? _currentPerspective;

        // Form input fields declaration

        public string SaveSearchAjaxPopupModelKey
        {
            // Reads and writes _saveSearchAjaxPopupModelKey, the first field of the save-search
            // action group further down, so setting this property changes that action's parameter
            // directly.
            get { return _saveSearchAjaxPopupModelKey; }
            set { _saveSearchAjaxPopupModelKey = value; }
        }

        /// <summary>
        /// Backs the folder action's _folderFolderName; FolderFolderCode below backs
        /// _folderFolderCode in the same way, with no validation or conversion on either accessor.
        /// </summary>
        public string FolderFolderName
        {
            get { return _folderFolderName; }
            set { _folderFolderName = value; }
        }

        public string FolderFolderCode
        {
            get { return _folderFolderCode; }
            set { _folderFolderCode = value; }
        }

        /// <summary>
        /// Backs _deleteFolderFolderName, kept apart from the folder-create fields so the two
        /// actions never share a value; DeleteFolderFolderCode does the same for
        /// _deleteFolderFolderCode.
        /// </summary>
        public string DeleteFolderFolderName
        {
            get { return _deleteFolderFolderName; }
            set { _deleteFolderFolderName = value; }
        }

        public string DeleteFolderFolderCode
        {
            get { return _deleteFolderFolderCode; }
            set { _deleteFolderFolderCode = value; }
        }

        // View elements declaration

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        /// <summary>
        /// Each layout field name appends its row or cell segment to its parent's name, so
        /// _tblMainTableTrRowTopTdCell1 reads as cell 1 of the top row of the main table; keep that
        /// pattern when adding elements.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowTop;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        
        /// <summary>
        /// The generic argument ties the toolbar items to PerpectiveFoldersEnum, the same type
        /// whose nullable value GetPerpectiveFoldersSelectedItem returns.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ComparativeEvaluationManagementControllerGenerated.PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        
        /// <summary>
        /// The search widget in the middle row; the text boxes, date boxes, buttons and links
        /// declared after it are its inputs and controls.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2Search;
        /// <summary>
        /// GetAllMvcViewArguments takes allWords2Search from this advanced box, not from
        /// _txtAllWords2Search, so text typed only in the quick box is not read by that argument.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2SearchAdvanced;
        /// <summary>
        /// This field, _txtName and the two date boxes are the elements GetAllMvcViewArguments
        /// reads for uniqueIdentifier, name, createDateFrom and createDateTo.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtUniqueIdentifier;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtName;
        /// <summary>
        /// Together with _dtmbCreateDateTo this forms the creation-date range; each end has its own
        /// nullable DateTime parameter in every action group, so one end may be given without the
        /// other.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbCreateDateFrom;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbCreateDateTo;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnGoButton;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCollapseFields;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdvancedSearch;
        
        
        
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        
        /// <summary>
        /// Ellipsis span for the readable summary of the current search, shown with the
        /// reset-search and save-search links beside it.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        
        /// <summary>
        /// Standard result grid; its paging-style link is declared right after it.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        /// <summary>
        /// Comes from the MvcBase namespace rather than MvcLib like the other elements, and has its
        /// own change-paging-style link beside it.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid _grdCustomQueryResultGrid;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottom;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
        
        /// <summary>
        /// The bottom row holds three link boxes (options, folders, tools) separated by the two
        /// separator cells.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
        /// <summary>
        /// These two links in the folders box select the last-modified and the all-evaluations
        /// perspectives.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkLastModifiedComparativeEvaluationsPerspectiveBoxLink;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAllComparativeEvaluationsPerspectiveBoxLink;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;

        // Action parameters declaration

        private AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementPerspectiveEnum? _givenPerspective;

        /// <summary>
        /// Index action parameters. Every action group repeats the same search fields under its own
        /// prefix, and all are nullable, so a parameter that was not supplied stays null rather
        /// than becoming 0, false or DateTime.MinValue.
        /// </summary>
        private string _indexAllWords2Search;
        private int? _indexPageNumber;
        /// <summary>
        /// Start and end indices are long while the page number is int; keep those types when
        /// mapping them, or large offsets will be truncated.
        /// </summary>
        private long? _indexStartIdx;
        private long? _indexEndIdx;
        private int? _indexCurrentPagingStyle;
        private bool? _indexDisplayAdvancedParams;
        /// <summary>
        /// The nullable suffix means the order-param data contract is a value type, so an absent
        /// order parameter is null rather than the type's default.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeEvaluationIndexedSearchOrderParamDataContract? _indexOrderParam;
        private bool? _indexSearchExecuted;
        private string _indexUniqueIdentifier;
        private string _indexName;
        private System.DateTime? _indexCreateDateFrom;
        private System.DateTime? _indexCreateDateTo;

        /// <summary>
        /// Parameters of the change-paging-style action, the same set as Index, so switching style
        /// keeps the criteria, page window and ordering.
        /// </summary>
        private string _changePagingStyleAllWords2Search;
        private int? _changePagingStylePageNumber;
        private long? _changePagingStyleStartIdx;
        private long? _changePagingStyleEndIdx;
        private int? _changePagingStyleCurrentPagingStyle;
        private bool? _changePagingStyleDisplayAdvancedParams;
        private AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeEvaluationIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;
        private bool? _changePagingStyleSearchExecuted;
        private string _changePagingStyleUniqueIdentifier;
        private string _changePagingStyleName;
        private System.DateTime? _changePagingStyleCreateDateFrom;
        private System.DateTime? _changePagingStyleCreateDateTo;

        /// <summary>
        /// Parameters of the go-to-page action on the result list, the same full set, so the
        /// filters survive moving between pages.
        /// </summary>
        private string _resultListGoToPageAllWords2Search;
        private int? _resultListGoToPagePageNumber;
        private long? _resultListGoToPageStartIdx;
        private long? _resultListGoToPageEndIdx;
        private int? _resultListGoToPageCurrentPagingStyle;
        private bool? _resultListGoToPageDisplayAdvancedParams;
        private AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeEvaluationIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        private bool? _resultListGoToPageSearchExecuted;
        private string _resultListGoToPageUniqueIdentifier;
        private string _resultListGoToPageName;
        private System.DateTime? _resultListGoToPageCreateDateFrom;
        private System.DateTime? _resultListGoToPageCreateDateTo;

        /// <summary>
        /// The save-search group adds the popup model key, exposed through
        /// SaveSearchAjaxPopupModelKey, before the usual search fields.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;
        private string _saveSearchAjaxAllWords2Search;
        private int? _saveSearchAjaxPageNumber;
        private long? _saveSearchAjaxStartIdx;
        private long? _saveSearchAjaxEndIdx;
        private int? _saveSearchAjaxCurrentPagingStyle;
        private bool? _saveSearchAjaxDisplayAdvancedParams;
        private AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeEvaluationIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        private bool? _saveSearchAjaxSearchExecuted;
        private string _saveSearchAjaxUniqueIdentifier;
        private string _saveSearchAjaxName;
        private System.DateTime? _saveSearchAjaxCreateDateFrom;
        private System.DateTime? _saveSearchAjaxCreateDateTo;

        /// <summary>
        /// The quick search carries only the free text and the advanced-panel flag, with no paging,
        /// ordering or field filters.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;
        private bool? _quickSearchAjaxDisplayAdvancedParams;

        /// <summary>
        /// The advanced search carries the full parameter set, including identifier, name and the
        /// date range.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search;
        private int? _advancedSearchAjaxPageNumber;
        private long? _advancedSearchAjaxStartIdx;
        private long? _advancedSearchAjaxEndIdx;
        private int? _advancedSearchAjaxCurrentPagingStyle;
        private bool? _advancedSearchAjaxDisplayAdvancedParams;
        private AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeEvaluationIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        private bool? _advancedSearchAjaxSearchExecuted;
        private string _advancedSearchAjaxUniqueIdentifier;
        private string _advancedSearchAjaxName;
        private System.DateTime? _advancedSearchAjaxCreateDateFrom;
        private System.DateTime? _advancedSearchAjaxCreateDateTo;

        /// <summary>
        /// Folder and delete-folder values, each read and written through the public properties
        /// declared near the top of the class.
        /// </summary>
        private string _folderFolderName;
        private string _folderFolderCode;
        private string _deleteFolderFolderName;
        private string _deleteFolderFolderCode;

        private List<string> availableScreenCodes;
        #endregion

        #region Controller methods
        /// <summary>
        /// Get the selected item of the perspective folders toolbar.
        /// </summary>
        protected virtual ComparativeEvaluationManagementControllerGenerated.PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            // Returns null on every call here; a derived controller must override this to report a
            // selected toolbar item.
            return null;
        }

        /// <summary>
        /// Get the name of the release where controller is included.
        /// </summary>
        public override string ReleaseName
        {
            // Fixed as "BusinessLine", which is also the first segment of ScreenCode and of the
            // bulk-action screen code.
            get { return "BusinessLine"; }
        }

        /// <summary>
        /// Get the name of the area where controller is included.
        /// </summary>
        public override string AreaName
        {
            // Exposes AREA_NAME, "Tendering".
            get { return AREA_NAME; }
        }

        /// <summary>
        /// Get the name of the controller.
        /// </summary>
        public override string ControllerName
        {
            // Exposes the hiding constant, so callers that go through the override get
            // "ComparativeEvaluationManagement".
            get { return CONTROLLER_NAME; }
        }

        /// <summary>
        /// Get the name of the view for controller.
        /// </summary>
        public override string ViewName
        {
            // Exposes VIEW_NAME.
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// Get the code of the screen for controller.
        /// </summary>
        public override string ScreenCode
        {
            // A literal joining release, area and controller with dots: "BusinessLine" + "." +
            // "Tendering" + "." + "ComparativeEvaluationManagement". It is not built from the
            // constants above, so renaming any of them needs a matching change here.
            get { return "BusinessLine.Tendering.ComparativeEvaluationManagement"; }
        }

        public override bool ModelStorageEnabled
        {
            // Returns false unconditionally, so any model storage that the base class gates on
            // this property is off for this screen.
            get { return false; }
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // Builds 16 named arguments. Model-backed values are captured as strings when this
            // method runs, so the model must be populated first. Form-element values hold a lambda
            // that reads the field only when invoked, so the element may be assigned after the
            // collection is built. startIndex and startIdx carry the same model value, as do
            // endIndex and endIdx. displayAdvancedParams is a jQuery expression checking whether
            // #trAdvancedSearchParams is visible, evaluated in the browser, with encoding turned
            // off on the argument. orderParam casts SearchCriteria.Value to
            // ComparativeEvaluationIndexedSearchQueryParametersModelGenerated: another type throws
            // InvalidCastException, and a null SearchCriteria throws NullReferenceException.
            return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{
               new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                   // Values go through ToString, so a page number of 3 is sent as "3" and a
                   // Boolean true as "True", because Boolean.ToString capitalises; a client-side
                   // reader must compare against that casing.
                   Name = "perspective",
                   Value = 
                    
                    new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.CurrentPerspective.ToString()),
               },

               new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                   Name = "initAction",
                   Value = 
                    
                    new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.InitAction.ToString()),
               },

               new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                   Name = "allWords2Search",
                   Value = 
                    
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = (() => this._txtAllWords2SearchAdvanced) },
               },

               new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                   Name = "pageNumber",
                   Value = 
                    
                    new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.PageNumber.ToString()),
               },

               new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                   Name = "startIndex",
                   Value = 
                    
                    new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.StartIndex.ToString()),
               },

               new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                   Name = "startIdx",
                   Value = 
                    
                    new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.StartIndex.ToString()),
               },

               new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                   Name = "endIndex",
                   Value = 
                    
                    new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.EndIndex.ToString()),
               },

               new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                   Name = "endIdx",
                   Value = 
                    
                    new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.EndIndex.ToString()),
               },

               new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                   Name = "currentPagingStyle",
                   Value = 
                    
                    new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.CurrentPagingStyle.ToString()),
               },

               new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                   Name = "displayAdvancedParams",
                   Value = 
                    
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },                     AvoidEncode = true,
               },

               new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                   Name = "orderParam",
                   Value = 
                    
                    new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).OrderParam.ToString()),
               },

               new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                   Name = "searchExecuted",
                   Value = 
                    
                    new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.SearchExecuted.ToString()),
               },

               new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                   Name = "uniqueIdentifier",
                   Value = 
                    
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = (() => this._txtUniqueIdentifier) },
               },

               new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                   Name = "name",
                   Value = 
                    
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = (() => this._txtName) },
               },

               new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                   Name = "createDateFrom",
                   Value = 
                    
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = (() => this._dtmbCreateDateFrom) },
               },

               new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                   Name = "createDateTo",
                   Value = 
                    
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = (() => this._dtmbCreateDateTo) },
               },
            });
        }

        #endregion

        #region Methods

        /// <summary>
        /// Defines a name for the master page
        /// </summary>
        protected override string MasterPageName
        {
            get
            {
                // Every request to this controller uses the "Dashboard" master page, whatever the
                // perspective.
                return "Dashboard";
            }
        }
        #endregion

        /// <summary>
        /// Runs before the elements are initialised and adds the bulk-action screen code to an
        /// included-codes list, so that screen's code is present wherever this screen's codes are
        /// collected.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            // The base runs first so that its own preparation is complete before this controller
            // adds to the list.
            base.OnBeforeInitializeElements();

            // When this controller is embedded, the code goes into the parent's list rather than
            // its own. The code is ScreenCode with "BulkAction" appended, written out as a
            // literal, so it must be kept in step with ScreenCode by hand.
            if (base.ParentController != null)
            {
                // If we are a child controller, register at the parent controller.
                base.ParentController.IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.ComparativeEvaluationManagementBulkAction");
            }
            else
            {
                // A standalone controller records the bulk-action code in its own
                // IncludedScreenCodes instead.
                base.IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.ComparativeEvaluationManagementBulkAction");
            }
        }
    }
}
