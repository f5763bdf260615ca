/*
 * Backs an abstract management screen for company registration confirmations: it holds one field
 * per element of the screen layout, one set of argument fields per action, and the release, area,
 * controller, view and screen code names that identify the screen. GetAllMvcViewArguments turns
 * the current model state and the name, state and advanced keyword form fields into one named
 * argument collection. Model values are captured as strings when the collection is built, while
 * form fields are referenced through lambdas. OnBeforeInitializeElements runs the base setup first
 * and then registers the bulk action screen code, on the parent controller when one exists and
 * otherwise on this controller.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MvcExtensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Administration;
using Fenlalio.CommonLibrary.Services.Contracts.Services;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using AlneDex.Archive.Client;

    
    public abstract partial class CompanyRegistrationConfirmationManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistrationConfirmationManagementModel>
    {
        private const string AREA_NAME = "Companies";
        private const string CONTROLLER_NAME = "CompanyRegistrationConfirmationManagement";
        private const string VIEW_NAME = "CompanyRegistrationConfirmationManagement";
        
        #region "Singleton view elements"
        
        /// <summary>
        /// Nullable, so it can hold no perspective at all; it is separate from the
        /// _givenPerspective argument declared with the IndexScreen parameters.
        /// </summary>
        private CompanyRegistrationConfirmationManagementPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// Each field from here to the end of the region holds one element of the screen layout.
        /// Longer names chain the names of their containers, so _tblMainTableTrRowTopTdCell1
        /// follows _tblMainTableTrRowTop and _tblMainTable.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// The toolbar is typed by PerpectiveFoldersEnum, the same type
        /// GetPerpectiveFoldersSelectedItem returns for its selected item.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        /// <summary>
        /// Two keyword boxes exist, but GetAllMvcViewArguments reads only
        /// _txtAllWords2SearchAdvanced for the allWords2Search argument.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        /// <summary>
        /// _txtName and _selState are the two filter fields that GetAllMvcViewArguments sends as
        /// the name and state arguments.
        /// </summary>
        protected MVCViewTextBox _txtName;
        protected MVCViewSelect _selState;
        protected MVCViewButton _btnGoButton;
        protected MVCViewButton _btnSearchButton;
        protected MVCViewLink _lnkCollapseFields;
        protected MVCViewLink _lnkAdvancedSearch;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        /// <summary>
        /// Two result grids are declared, a fixed MVCViewGrid and an MVCViewDynamicGrid, and each
        /// has its own link for changing the paging style.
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
        /// Options, folders and tools each get their own link box widget in one cell of the bottom
        /// row, with separator cells between them.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        protected MVCViewLink _lnkCreateBoxLink;
        protected MVCViewLink _lnkActivateBoxLink;
        protected MVCViewLink _lnkDeactivateBoxLink;
        protected MVCViewLink _lnkDeleteBoxLink;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
        protected MVCViewLink _lnkLastModifiedPerspectiveBoxLink;
        protected MVCViewLink _lnkAllPerspectiveBoxLink;
        protected MVCViewLink _lnkActivePerspectiveBoxLink;
        protected MVCViewLink _lnkInactivePerspectiveBoxLink;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
        #endregion
        
        #region "Subview GetDisplayElements"
        
        /// <summary>
        /// Returns null in this base class, so no toolbar item is selected unless a derived class
        /// overrides this virtual method with a real selection.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            PerpectiveFoldersEnum? tbl  = null;
            return tbl;
        }
        #endregion
        
        #region "Overriding members"
        
        public override string ReleaseName => "Community";
        
        public override string AreaName => AREA_NAME;
        
        public override string ControllerName => CONTROLLER_NAME;
        
        public override string ViewName => VIEW_NAME;
        
        /// <summary>
        /// The literal equals ReleaseName, AREA_NAME and CONTROLLER_NAME joined with dots:
        /// "Community" + "." + "Companies" + "." + "CompanyRegistrationConfirmationManagement".
        /// OnBeforeInitializeElements registers the same string with "BulkAction" appended.
        /// </summary>
        public override string ScreenCode => "Community.Companies.CompanyRegistrationConfirmationManagement";
        
        /// <summary>
        /// The result depends on the moment of the call. Model values are turned into strings at
        /// once, so a later change to the model is not reflected. Form element arguments wrap a
        /// lambda, so the element field is read only when the lambda runs, even if that field is
        /// assigned after this method returns.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // startIndex and startIdx both carry Model.StartIndex, and endIndex and endIdx both
            // carry Model.EndIndex, so either name gives the same value; renaming one of the pair
            // leaves the other in place.
            return new MVCViewArgumentCollection
            {
                new MVCViewArgument {Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
                new MVCViewArgument {Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
                new MVCViewArgument {Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue {Element = ()=>_txtAllWords2SearchAdvanced}},
                new MVCViewArgument {Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())},
                new MVCViewArgument {Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())},
                new MVCViewArgument {Name = "startIdx", Value = new StringValueWrapper(Model.StartIndex.ToString())},
                new MVCViewArgument {Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())},
                new MVCViewArgument {Name = "endIdx", Value = new StringValueWrapper(Model.EndIndex.ToString())},
                new MVCViewArgument {Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},
                new MVCViewArgument {Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true},
                new MVCViewArgument {Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},
                new MVCViewArgument {Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())},
                new MVCViewArgument {Name="name", Value=new MVCViewFormElementArgumentValue{Element=()=>_txtName}},
                new MVCViewArgument {Name="state", Value=new MVCViewFormElementArgumentValue{Element=()=>_selState}}
            };
        }
        
        #endregion
        
        #region "Destinations"
        #endregion
        #region "Ajax popup models' keys"
        /// <summary>
        /// A plain pass-through to _saveSearchAjaxPopupModelKey, which is declared among the
        /// SaveSearchAjax parameters; no other field in that group has a public accessor.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            get { return _saveSearchAjaxPopupModelKey; }
            set { _saveSearchAjaxPopupModelKey = value; }
        }
        #endregion
        #region "Bulk action view"
        #endregion
        #region "From file deployment"
        #endregion
        #region "Role unauthorized access"
        #endregion
        #region "Action argument models"
        
        #region "IndexScreen parameters"
        /// <summary>
        /// Each action below has its own group of fields, so values set for one action do not
        /// overwrite another's. The value types are nullable, so an absent value is kept apart from
        /// a default; _indexPageNumber can be null, which differs from 0.
        /// </summary>
        private CompanyRegistrationConfirmationManagementPerspectiveEnum? _givenPerspective;
        private string _indexAllWords2Search;
        private int? _indexPageNumber;
        private long? _indexStartIdx;
        private long? _indexEndIdx;
        private int? _indexCurrentPagingStyle;
        private bool? _indexDisplayAdvancedParams;
        /// <summary>
        /// The order parameter and state types are nullable value types from the service contracts,
        /// so they too can hold no value.
        /// </summary>
        private AlneDex.Services.Community.Contracts.Companies.CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract? _indexOrderParam;
        private bool? _indexSearchExecuted;
        private string _indexName;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _indexState;
        #endregion
        #region "ChangePagingStyle parameters"
        /// <summary>
        /// ChangePagingStyle, ResultListGoToPage, SaveSearchAjax and AdvancedSearchAjax repeat the
        /// same ten search fields with their own prefixes, so a new search field has to be added to
        /// each group.
        /// </summary>
        private string _changePagingStyleAllWords2Search;
        private int? _changePagingStylePageNumber;
        private long? _changePagingStyleStartIdx;
        private long? _changePagingStyleEndIdx;
        private int? _changePagingStyleCurrentPagingStyle;
        private bool? _changePagingStyleDisplayAdvancedParams;
        private AlneDex.Services.Community.Contracts.Companies.CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;
        private bool? _changePagingStyleSearchExecuted;
        private string _changePagingStyleName;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _changePagingStyleState;
        #endregion
        #region "ResultListGoToPage parameters"
        private string _resultListGoToPageAllWords2Search;
        private int? _resultListGoToPagePageNumber;
        private long? _resultListGoToPageStartIdx;
        private long? _resultListGoToPageEndIdx;
        private int? _resultListGoToPageCurrentPagingStyle;
        private bool? _resultListGoToPageDisplayAdvancedParams;
        private AlneDex.Services.Community.Contracts.Companies.CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        private bool? _resultListGoToPageSearchExecuted;
        private string _resultListGoToPageName;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _resultListGoToPageState;
        #endregion
        #region "SaveSearchAjax parameters"
        /// <summary>
        /// Only SaveSearchAjax has a popup model key in addition to the ten search fields.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;
        private string _saveSearchAjaxAllWords2Search;
        private int? _saveSearchAjaxPageNumber;
        private long? _saveSearchAjaxStartIdx;
        private long? _saveSearchAjaxEndIdx;
        private int? _saveSearchAjaxCurrentPagingStyle;
        private bool? _saveSearchAjaxDisplayAdvancedParams;
        private AlneDex.Services.Community.Contracts.Companies.CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        private bool? _saveSearchAjaxSearchExecuted;
        private string _saveSearchAjaxName;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _saveSearchAjaxState;
        #endregion
        #region "QuickSearchAjax parameters"
        /// <summary>
        /// QuickSearchAjax keeps only the keyword text and the advanced-panel flag, not the paging,
        /// ordering, name or state fields.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;
        private bool? _quickSearchAjaxDisplayAdvancedParams;
        #endregion
        #region "AdvancedSearchAjax parameters"
        private string _advancedSearchAjaxAllWords2Search;
        private int? _advancedSearchAjaxPageNumber;
        private long? _advancedSearchAjaxStartIdx;
        private long? _advancedSearchAjaxEndIdx;
        private int? _advancedSearchAjaxCurrentPagingStyle;
        private bool? _advancedSearchAjaxDisplayAdvancedParams;
        private AlneDex.Services.Community.Contracts.Companies.CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        private bool? _advancedSearchAjaxSearchExecuted;
        private string _advancedSearchAjaxName;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _advancedSearchAjaxState;
        #endregion
        #region "FolderClick parameters"
        /// <summary>
        /// The FolderClick and DeleteFolderAjax groups each keep only a folder name and code,
        /// exposed through the four public properties below.
        /// </summary>
        private string _folderFolderName;
        private string _folderFolderCode;
        #endregion
        #region "DeleteFolderAjax parameters"
        private string _deleteFolderFolderName;
        private string _deleteFolderFolderCode;
        #endregion
        #endregion
        private List<string> availableScreenCodes;
        /// <summary>
        /// FolderFolderName, FolderFolderCode, DeleteFolderFolderName and DeleteFolderFolderCode
        /// each read and write their backing field with no checks, so a null or empty value passes
        /// through unchanged.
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

        #region "Tabs/Frames in Tabs"

        #endregion

        /// <summary>
        /// The base setup runs first, and then the bulk action screen code is registered. When this
        /// controller is nested under a parent controller, the code goes into the parent's
        /// IncludedScreenCodes list; otherwise it goes into this controller's own list.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();
            
            // Decides which list gets the bulk action code: the parent's when ParentController is
            // set, this controller's own otherwise.
            if(ParentController != null)
            {
                ParentController.IncludedScreenCodes.AddIfNew("Community.Companies.CompanyRegistrationConfirmationManagementBulkAction");
                // Returning here keeps the code out of this controller's own list when a parent
                // exists, so only one of the two lists receives it.
                return;
            }
            
            // Reached only when ParentController is null, so a top-level screen records the bulk
            // action code in its own IncludedScreenCodes.
            IncludedScreenCodes.AddIfNew("Community.Companies.CompanyRegistrationConfirmationManagementBulkAction");
        }
        
    }
}
