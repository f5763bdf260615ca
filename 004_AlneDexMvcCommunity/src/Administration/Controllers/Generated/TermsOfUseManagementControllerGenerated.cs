#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;


using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Proxies;
using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;



using AlneDex.Mvc.Community.Administration.Controllers;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    public abstract partial class TermsOfUseManagementControllerGenerated : CommunityManagementControllerBase<TermsOfUseManagementModel>
    {
        /// <summary>
        /// AreaName, ControllerName and ViewName return these three constants, so renaming one
        /// changes how the screen is addressed and which view is found.
        /// </summary>
        private const string AREA_NAME = "Administration";
        private const string CONTROLLER_NAME = "TermsOfUseManagement";
        /// <summary>
        /// The view name equals the controller name, so the screen renders a view named after its
        /// controller.
        /// </summary>
        private const string VIEW_NAME = "TermsOfUseManagement";

        /// <summary>
        /// Holds a nullable perspective, so null means no perspective has been chosen.
        /// </summary>
        private TermsOfUseManagementPerspectiveEnum? _currentPerspective;

        #region Element fields

        /// <summary>
        /// The element fields mirror the nesting of the view, with each name built from the chain
        /// of containers down to the element. For example, the create button sits in the top row's
        /// first cell of the main table.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTermsOfUseTopButton;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        /// <summary>
        /// The custom query grid and its paging-style link sit at the top level of the naming,
        /// unlike the result list grid, which is nested inside the middle row's form table.
        /// </summary>
        protected MVCViewDynamicGrid _grdCustomQueryResultGrid;
        protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
        /// <summary>
        /// The bottom row holds three link boxes with separator cells between them: options,
        /// folders (with the last-modified and all perspective links) and tools.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        protected MVCViewLink _lnkCreateTermsOfUseBoxLink;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        protected MVCViewLink _lnkLastModifiedPerspectiveBoxLink;
        protected MVCViewLink _lnkAllPerspectiveBoxLink;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
        #endregion

        #region Model properties

        /// <summary>
        /// The model property fields are grouped by action prefix. The index and advancedSearchAjax
        /// groups carry the same set of search values: words, paging, ordering, the executed flag
        /// and the name, target, version and date filters. The quickSearchAjax group carries only
        /// the words and the advanced-params flag.
        /// </summary>
        private TermsOfUseManagementPerspectiveEnum? _givenPerspective;
        private string _indexAllWords2Search;
        private int? _indexPageNumber;
        private long? _indexStartIdx;
        private long? _indexEndIdx;
        private int? _indexCurrentPagingStyle;
        private bool? _indexDisplayAdvancedParams;
        private TermsOfUseSearchOrderParamDataContract? _indexOrderParam;
        private bool? _indexSearchExecuted;
        private string _indexName;
        private TargetTypesDataContract? _indexTarget;
        private int? _indexPublishedVersion;
        private DateTime? _indexPublicationDateFrom;
        private string _saveSearchAjaxPopupModelKey;
        private string _quickSearchAjaxAllWords2Search;
        private bool? _quickSearchAjaxDisplayAdvancedParams;
        private string _advancedSearchAjaxAllWords2Search;
        private int? _advancedSearchAjaxPageNumber;
        private long? _advancedSearchAjaxStartIdx;
        private long? _advancedSearchAjaxEndIdx;
        private int? _advancedSearchAjaxCurrentPagingStyle;
        private bool? _advancedSearchAjaxDisplayAdvancedParams;
        private TermsOfUseSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        private bool? _advancedSearchAjaxSearchExecuted;
        private string _advancedSearchAjaxName;
        private TargetTypesDataContract? _advancedSearchAjaxTarget;
        private int? _advancedSearchAjaxPublishedVersion;
        private DateTime? _advancedSearchAjaxPublicationDateFrom;
        private string _folderFolderName;
        private string _folderFolderCode;
        private string _deleteFolderFolderName;
        private string _deleteFolderFolderCode;
        #endregion

        /// <summary>
        /// Screen codes known to this controller, kept apart from IncludedScreenCodes.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// The default returns null, so no folder is marked as selected unless a subclass overrides
        /// this.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            return null;
        }

        public override string ReleaseName { get { return "Community"; } }

        public override string AreaName => AREA_NAME;

        public override string ControllerName => CONTROLLER_NAME;

        public override string ViewName => VIEW_NAME;

        /// <summary>
        /// The screen code is built as release, area and controller joined by dots, and the
        /// bulk-action code registered below follows the same pattern with a suffix.
        /// </summary>
        public override string ScreenCode => "Community.Administration.TermsOfUseManagement";


        /// <summary>
        /// Builds the named arguments an action receives, taking values from two sources. Plain
        /// model values are turned into strings at build time. Form element values are given as
        /// lambdas, so each element is looked up only when its value is read, not when the
        /// collection is built.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            return new MVCViewArgumentCollection()
            {
                new MVCViewArgument()
                {
                    // Perspective and initAction pass the model's current values as strings rather
                    // than reading them from a form field.
                    Name = "perspective",
                    Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
                },
                new MVCViewArgument()
                {
                    Name = "initAction",
                    Value = new StringValueWrapper(Model.InitAction.ToString()),
                },
                new MVCViewArgument()
                {
                    Name = "allWords2Search",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _txtAllWords2SearchAdvanced,
                    },
                },
                new MVCViewArgument()
                {
                    Name = "pageNumber",
                    Value = new StringValueWrapper(Model.PageNumber.ToString()),
                },
                new MVCViewArgument()
                {
                    Name = "startIndex",
                    Value = new StringValueWrapper(Model.StartIndex.ToString()),
                },
                new MVCViewArgument()
                {
                    Name = "startIdx",
                    Value = new StringValueWrapper(Model.StartIndex.ToString()),
                },
                new MVCViewArgument()
                {
                    Name = "endIndex",
                    Value = new StringValueWrapper(Model.EndIndex.ToString()),
                },
                new MVCViewArgument()
                {
                    Name = "endIdx",
                    Value = new StringValueWrapper(Model.EndIndex.ToString()),
                },
                new MVCViewArgument()
                {
                    Name = "currentPagingStyle",
                    Value = new StringValueWrapper((Model.CurrentPagingStyle.ToString())),
                },
                new MVCViewArgument()
                {
                    Name = "displayAdvancedParams",
                    Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                    {
                        AvoidCommas = true,
                    },
                    AvoidEncode = true,
                },
                new MVCViewArgument()
                {
                    Name = "orderParam",
                    Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()),
                },
                new MVCViewArgument()
                {
                    Name = "searchExecuted",
                    Value = new StringValueWrapper((Model.SearchExecuted.ToString())),
                },
                new MVCViewArgument()
                {
                    Name = "name",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _txtName,
                    },
                },
                new MVCViewArgument()
                {
                    Name = "target",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _selTarget,
                    },
                },
                new MVCViewArgument()
                {
                    Name = "publishedVersion",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _txtPublishedVersion,
                    },
                },
                new MVCViewArgument()
                {
                    Name = "publicationDateFrom",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _dtmbPublicationDateFrom,
                    },
                },
            };
        }

        /// <summary>
        /// The five public properties below store and return their backing fields unchanged, with
        /// no checks.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            get { return _saveSearchAjaxPopupModelKey; }
            set { _saveSearchAjaxPopupModelKey = value; }
        }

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

        /// <summary>
        /// The delete-folder code and name are kept apart from the folder values above, so one
        /// action's input cannot overwrite the other's.
        /// </summary>
        public string DeleteFolderFolderCode
        {
            get { return _deleteFolderFolderCode; }
            set { _deleteFolderFolderCode = value; }
        }

        public override void OnBeforeInitializeElements()
        {
            // The base step runs first, so any setup it does is in place before the screen code is
            // added.
            base.OnBeforeInitializeElements();

            // When this screen is embedded in a parent controller, the bulk-action code goes into
            // the parent's list. Without a parent, it goes into this controller's own list.
            if (ParentController != null)
            {
                // AddIfNew adds the code only when it is absent, so repeated initialization does
                // not list the same bulk-action code twice.
                ParentController.IncludedScreenCodes.AddIfNew("Community.Administration.TermsOfUseManagementBulkAction");
            }
            else
            {
                this.IncludedScreenCodes.AddIfNew("Community.Administration.TermsOfUseManagementBulkAction");
            }
        }

    }
}
