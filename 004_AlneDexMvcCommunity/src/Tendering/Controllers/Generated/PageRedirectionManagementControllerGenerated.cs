/*
 * Declares the shared base for the page-redirection management screen in the Tendering area: the
 * fields that hold every view element of its layout and the cached parameters of its search and
 * paging actions. The layout fields cover a toolbar, a search widget with quick and advanced
 * fields, a result grid and a dynamic grid, and three link boxes. The class fixes the release,
 * area, controller, view, screen-code and master-page names through overridden properties. It also
 * builds the named argument collection that pairs model values and form elements for the screen's
 * view requests. Before elements are initialised, it registers the related bulk-action screen code
 * on the outermost controller it can reach.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Localisation.Processors;
using Fenlalio.CommonLibrary.Common.Processors;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Common.Utils.Enums;
using Fenlalio.CommonLibrary.Common.Utils.Security.Encryptors;
using Fenlalio.CommonLibrary.Common.Utils.Security.Processors;
using Fenlalio.CommonLibrary.Common.Utils.Security.Processors.AuthorisationProcessor;
using Fenlalio.CommonLibrary.MvcBase.Controllers.BaseControllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers.BaseControllers.BaseControllersGenerated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Popup.Processors;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Localisation.Processors;
using Fenlalio.CommonLibrary.Services.Contracts.Utils.Security.Processors;
using Fenlalio.CommonLibrary.Services.Contracts.Utils.Security.Processors.AuthorisationProcessor;
using Fenlalio.CommonLibrary.Services.Contracts.Utils.Security.Processors.RoleSecurityProcessor;
using Fenlalio.Translator.Mvc.Business.Processors;
using AlneDex.Mvc.Business.Processors.Community.Tendering;
using AlneDex.Mvc.Business.Utils.Security.Processors;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.ViewModels;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Class provides a basic implementation for the 'PageRedirectionManagementController'.
    /// </summary>
    public abstract partial class PageRedirectionManagementControllerGenerated : CommunityManagementControllerBase<PageRedirectionManagementModel>
    {

        #region Initializers

        /// <summary>
        /// The area, controller and view names feed the matching overridden properties below; the
        /// controller and view share the same string, so the view is looked up under the
        /// controller's own name.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "PageRedirectionManagement";
        private const string VIEW_NAME = "PageRedirectionManagement";
        /// <summary>
        /// Nullable so that "no perspective chosen yet" stays distinct from any enum member,
        /// including the first one.
        /// </summary>
        private PageRedirectionManagementPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// Each view element field names its place in the nested layout by joining the container
        /// names from the outside in. For example, _tblMainTableTrRowTopTdCell1 is the first cell
        /// of the top row of the main table, and the toolbar field adds TbPerpectiveFolders to that
        /// path.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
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
        /// The search input fields have short names rather than layout paths because
        /// GetAllMvcViewArguments refers to several of them directly. Those are the advanced
        /// all-words box, the id and title boxes, the two date boxes and the status select.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtId;
        protected MVCViewTextBox _txtTitle;
        protected MVCViewDateTimeBox _dtmbActiveFrom;
        protected MVCViewDateTimeBox _dtmbActiveUntil;
        protected MVCViewSelect _selStatus;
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
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        /// <summary>
        /// A dynamic grid sits alongside the fixed result grid, and each grid has its own
        /// paging-style link.
        /// </summary>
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
        /// The options box holds the create, delete and cancel links. The folders box below it
        /// holds six perspective links, and the tools box has no link fields declared here.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        protected MVCViewLink _lnkCreateBoxLink;
        protected MVCViewLink _lnkDeleteBoxLink;
        protected MVCViewLink _lnkCancelBoxLink;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
        protected MVCViewLink _lnkLastModifiedPerspectiveBoxLink;
        protected MVCViewLink _lnkAllPerspectiveBoxLink;
        protected MVCViewLink _lnkActivePerspectiveBoxLink;
        protected MVCViewLink _lnkCanceledPerspectiveBoxLink;
        protected MVCViewLink _lnkScheduledPerspectiveBoxLink;
        protected MVCViewLink _lnkExpiredPerspectiveBoxLink;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
        /// <summary>
        /// Kept separate from _currentPerspective, so the perspective a request supplied can be
        /// told apart from the one currently in effect.
        /// </summary>
        private PageRedirectionManagementPerspectiveEnum? _givenPerspective;
        /// <summary>
        /// The fields from here to _indexStatus hold the same thirteen search parameters as the
        /// view arguments, one nullable field each. A null field therefore marks a parameter the
        /// request left out, not a default value.
        /// </summary>
        private string _indexAllWords2Search;
        private int? _indexPageNumber;
        private long? _indexStartIdx;
        private long? _indexEndIdx;
        private int? _indexCurrentPagingStyle;
        private bool? _indexDisplayAdvancedParams;
        private SearchOrderParamDataContract? _indexOrderParam;
        private bool? _indexSearchExecuted;
        private long? _indexId;
        private string _indexTitle;
        private DateTime? _indexActiveFrom;
        private DateTime? _indexActiveUntil;
        private RedirectionStatusDataContract? _indexStatus;
        /// <summary>
        /// The paging-style group repeats the same thirteen parameters, so a change of paging style
        /// keeps its own copy of the search state.
        /// </summary>
        private string _changePagingStyleAllWords2Search;
        private int? _changePagingStylePageNumber;
        private long? _changePagingStyleStartIdx;
        private long? _changePagingStyleEndIdx;
        private int? _changePagingStyleCurrentPagingStyle;
        private bool? _changePagingStyleDisplayAdvancedParams;
        private SearchOrderParamDataContract? _changePagingStyleOrderParam;
        private bool? _changePagingStyleSearchExecuted;
        private long? _changePagingStyleId;
        private string _changePagingStyleTitle;
        private DateTime? _changePagingStyleActiveFrom;
        private DateTime? _changePagingStyleActiveUntil;
        private RedirectionStatusDataContract? _changePagingStyleStatus;
        /// <summary>
        /// The go-to-page group again holds all thirteen parameters, so jumping to another page can
        /// rebuild the same query.
        /// </summary>
        private string _resultListGoToPageAllWords2Search;
        private int? _resultListGoToPagePageNumber;
        private long? _resultListGoToPageStartIdx;
        private long? _resultListGoToPageEndIdx;
        private int? _resultListGoToPageCurrentPagingStyle;
        private bool? _resultListGoToPageDisplayAdvancedParams;
        private SearchOrderParamDataContract? _resultListGoToPageOrderParam;
        private bool? _resultListGoToPageSearchExecuted;
        private long? _resultListGoToPageId;
        private string _resultListGoToPageTitle;
        private DateTime? _resultListGoToPageActiveFrom;
        private DateTime? _resultListGoToPageActiveUntil;
        private RedirectionStatusDataContract? _resultListGoToPageStatus;
        /// <summary>
        /// The save-search group adds a popup model key in front of the thirteen parameters; that
        /// key is also exposed through SaveSearchAjaxPopupModelKey.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;
        private string _saveSearchAjaxAllWords2Search;
        private int? _saveSearchAjaxPageNumber;
        private long? _saveSearchAjaxStartIdx;
        private long? _saveSearchAjaxEndIdx;
        private int? _saveSearchAjaxCurrentPagingStyle;
        private bool? _saveSearchAjaxDisplayAdvancedParams;
        private SearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        private bool? _saveSearchAjaxSearchExecuted;
        private long? _saveSearchAjaxId;
        private string _saveSearchAjaxTitle;
        private DateTime? _saveSearchAjaxActiveFrom;
        private DateTime? _saveSearchAjaxActiveUntil;
        private RedirectionStatusDataContract? _saveSearchAjaxStatus;
        /// <summary>
        /// The quick search group holds only the free-text words and the advanced-panel flag,
        /// whereas the advanced search group that follows carries all thirteen parameters.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;
        private bool? _quickSearchAjaxDisplayAdvancedParams;
        private string _advancedSearchAjaxAllWords2Search;
        private int? _advancedSearchAjaxPageNumber;
        private long? _advancedSearchAjaxStartIdx;
        private long? _advancedSearchAjaxEndIdx;
        private int? _advancedSearchAjaxCurrentPagingStyle;
        private bool? _advancedSearchAjaxDisplayAdvancedParams;
        private SearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        private bool? _advancedSearchAjaxSearchExecuted;
        private long? _advancedSearchAjaxId;
        private string _advancedSearchAjaxTitle;
        private DateTime? _advancedSearchAjaxActiveFrom;
        private DateTime? _advancedSearchAjaxActiveUntil;
        private RedirectionStatusDataContract? _advancedSearchAjaxStatus;
        /// <summary>
        /// The folder name and code pairs are exposed unchanged through the four public folder
        /// properties below.
        /// </summary>
        private string _folderFolderName;
        private string _folderFolderCode;
        private string _deleteFolderFolderName;
        private string _deleteFolderFolderCode;
        private List<string> availableScreenCodes;
        /// <summary>
        /// Parameterless and adds no setup of its own. Every field declared above therefore starts
        /// at null until other code assigns it.
        /// </summary>
        public PageRedirectionManagementControllerGenerated() : 
                base()
        {
        }

        /// <summary>
        /// This method was generated to make it possible to design the form, but developers 
        /// are giving expected values according to their needs.
        /// </summary>
        /// <returns>Currently selected item value for 'PerpectiveFolders'</returns>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()

        { 
            // Returning null leaves the nullable result without a value, so no perspective folder
            // counts as selected unless a subclass overrides this.
            return null;
        }


        /// <summary>
        /// "Community" is the first segment of the screen code returned below, next to the area and
        /// controller names.
        /// </summary>
        public override string ReleaseName
        {
            get { return "Community"; }
        }

        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        public override string ScreenCode
        {
            // The screen code joins the release, area and controller names with dots: "Community"
            // + "Tendering" + "PageRedirectionManagement". Because it is a literal, changing the
            // constants above does not update it.
            get { return "Community.Tendering.PageRedirectionManagement"; }
        }

        public override bool ModelStorageEnabled
        {
            // Fixed at false, so a subclass has to override the property to turn model storage on
            // for this screen.
            get { return false; }
        }

        /// <summary>
        /// Method forms and returns all external MVC view parameters
        /// based on different inputs and settings.
        /// </summary>
        /// <returns>All external MVC view parameters for 'Mvc.PageRedirectionManagement.Index'.</returns>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // Builds a new collection on every call, using three kinds of value.
            // StringValueWrapper entries take a snapshot of model values through ToString when
            // this method runs. Form-element entries hold a lambda that returns a field of this
            // controller, so the element is read only when the lambda runs and any later
            // assignment to that field is seen. The displayAdvancedParams entry is a literal
            // jQuery expression, evaluated in the browser, that asks whether the
            // #trAdvancedSearchParams row is visible. AvoidEncode and AvoidCommas are set on that
            // entry because of that.
            return new MVCViewArgumentCollection(new MVCViewArgument[]
            {
                new MVCViewArgument()
                {
                    // The model-backed arguments are fixed at build time. For example, a model
                    // with StartIndex 20 yields "20" under both startIndex and startIdx, and
                    // EndIndex is likewise sent under both endIndex and endIdx, so either spelling
                    // finds the value. allWords2Search reads the advanced text box, not the quick
                    // one.
                    Name = ("perspective"),
                    Value = (new StringValueWrapper(base.Model.CurrentPerspective.ToString())),
                },

                new MVCViewArgument()
                {
                    Name = ("initAction"),
                    Value = (new StringValueWrapper(base.Model.InitAction.ToString())),
                },

                new MVCViewArgument()
                {
                    Name = ("allWords2Search"),
                    Value = (new MVCViewFormElementArgumentValue() { Element = ((Func<MVCViewElement>)(() => { return this._txtAllWords2SearchAdvanced; }))}),
                },

                new MVCViewArgument()
                {
                    Name = ("pageNumber"),
                    Value = (new StringValueWrapper(base.Model.PageNumber.ToString())),
                },

                new MVCViewArgument()
                {
                    Name = ("startIndex"),
                    Value = (new StringValueWrapper(base.Model.StartIndex.ToString())),
                },

                new MVCViewArgument()
                {
                    Name = ("startIdx"),
                    Value = (new StringValueWrapper(base.Model.StartIndex.ToString())),
                },

                new MVCViewArgument()
                {
                    Name = ("endIndex"),
                    Value = (new StringValueWrapper(base.Model.EndIndex.ToString())),
                },

                new MVCViewArgument()
                {
                    Name = ("endIdx"),
                    Value = (new StringValueWrapper(base.Model.EndIndex.ToString())),
                },

                new MVCViewArgument()
                {
                    Name = ("currentPagingStyle"),
                    Value = (new StringValueWrapper(base.Model.CurrentPagingStyle.ToString())),
                },

                new MVCViewArgument()
                {
                    Name = ("displayAdvancedParams"),
                    AvoidEncode = (true),
                    Value = (new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") 
                    { 
                        AvoidCommas = (true),
                    }),
                },

                new MVCViewArgument()
                {
                    Name = ("orderParam"),
                    Value = (new StringValueWrapper(base.Model.SearchCriteria.Value.OrderParam.ToString())),
                },

                new MVCViewArgument()
                {
                    Name = ("searchExecuted"),
                    Value = (new StringValueWrapper(base.Model.SearchExecuted.ToString())),
                },

                new MVCViewArgument()
                {
                    Name = ("id"),
                    Value = (new MVCViewFormElementArgumentValue() { Element = ((Func<MVCViewElement>)(() => { return this._txtId; }))}),
                },

                new MVCViewArgument()
                {
                    Name = ("title"),
                    Value = (new MVCViewFormElementArgumentValue() { Element = ((Func<MVCViewElement>)(() => { return this._txtTitle; }))}),
                },

                new MVCViewArgument()
                {
                    Name = ("activeFrom"),
                    Value = (new MVCViewFormElementArgumentValue() { Element = ((Func<MVCViewElement>)(() => { return this._dtmbActiveFrom; }))}),
                },

                new MVCViewArgument()
                {
                    Name = ("activeUntil"),
                    Value = (new MVCViewFormElementArgumentValue() { Element = ((Func<MVCViewElement>)(() => { return this._dtmbActiveUntil; }))}),
                },

                new MVCViewArgument()
                {
                    Name = ("status"),
                    Value = (new MVCViewFormElementArgumentValue() { Element = ((Func<MVCViewElement>)(() => { return this._selStatus; }))}),
                }
            });
        }

        protected override string MasterPageName
        {
            // Names the master page the view renders inside; it is a literal, separate from the
            // area and controller constants.
            get { return "Dashboard"; }
        }

        /// <summary>
        /// A plain accessor pair over the field, with no validation, so any string or null set here
        /// is stored as given.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            get { return _saveSearchAjaxPopupModelKey; }
            set { _saveSearchAjaxPopupModelKey = value; }
        }

        /// <summary>
        /// The folder properties give outside callers direct read and write access to the folder
        /// and delete-folder name and code fields. None of them validates its value.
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

        /// <summary>
        /// The bulk-action screen code is added to the parent controller's list when this
        /// controller is embedded in another one, and to its own list otherwise. The code therefore
        /// ends up on the outermost controller that handles the request. AddIfNew keeps the list
        /// free of duplicates if this runs more than once.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            // The base hook runs first, so its preparation is in place before the screen code list
            // is changed.
            base.OnBeforeInitializeElements();

            //Includes a new screen code under included screen codes list
            if (base.ParentController != null)
            {
                (base.ParentController.IncludedScreenCodes).AddIfNew(("Community.Tendering.PageRedirectionManagementBulkAction"));
            }

            else
            {
                (base.IncludedScreenCodes).AddIfNew(("Community.Tendering.PageRedirectionManagementBulkAction"));
            }

        }
        #endregion
    }
}
