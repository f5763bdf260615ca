/*
 * Declares the generated half of an abstract partial MVC controller for an administrative-user
 * search screen, built on CommunityManagementControllerBase with
 * MembershipAdministrativeUserManagementModel as its model. It fixes the release, area,
 * controller, view and screen-code names that the base class reads through overrides. It also
 * holds one protected field per view element and keeps request parameters in separate private
 * field sets, grouped by action. GetAllMvcViewArguments turns the current model values and form
 * inputs into named view arguments, and OnBeforeInitializeElements registers the bulk-action
 * screen code on this controller or on its parent.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bases;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.Mvc.Community.Users.Models;
    using AlneDex.Services.Community.Contracts.Users;
    
    
    /// <summary>
    /// Generated controller for Fenlalio.Community.Users/MembershipAdministrativeUserManagement
    /// </summary>
    public abstract partial class MembershipAdministrativeUserManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.MembershipAdministrativeUserManagementModel>
    {
        
        /// <summary>
        /// AREA_NAME, CONTROLLER_NAME and VIEW_NAME are returned unchanged by the AreaName,
        /// ControllerName and ViewName overrides below. ScreenCode repeats them as a literal, so
        /// renaming a constant does not update the screen code.
        /// </summary>
        private const string AREA_NAME = "Users";
        
        private const string CONTROLLER_NAME = "MembershipAdministrativeUserManagement";
        
        private const string VIEW_NAME = "MembershipAdministrativeUserManagement";

        /// <summary>
        /// This is Nullable, so no perspective is held until one is assigned.
        /// GetAllMvcViewArguments does not read this field; it takes the perspective from
        /// Model.CurrentPerspective.
        /// </summary>
        private System.Nullable<AlneDex.Mvc.Community.Users.Models.MembershipAdministrativeUserManagementPerspectiveEnum> _currentPerspective;

        
        /// <summary>
        /// Each element field's name appends the element's own name to the name of its container.
        /// The types follow the same chain, for example table _tblMainTable, then row
        /// _tblMainTableTrRowTop, then cell _tblMainTableTrRowTopTdCell1. Keep this pattern when
        /// adding nested elements so their place in the layout can be read from the name.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowTop;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        
        /// <summary>
        /// The toolbar's item type is PerpectiveFoldersEnum, the same type that
        /// GetPerpectiveFoldersSelectedItem returns as its nullable result.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        
        /// <summary>
        /// The search widget field keeps the path naming, while the input fields declared after it
        /// use short names. Those short-named inputs are the ones bound by name in
        /// GetAllMvcViewArguments.
        /// </summary>
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        
        /// <summary>
        /// There are two all-words boxes. The allWords2Search view argument is bound to
        /// _txtAllWords2SearchAdvanced, not to this one, so any change to how the quick box is read
        /// must happen elsewhere.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;
        
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        
        protected MVCViewTextBox _txtCompanyName;
        
        protected MVCViewTextBox _txtName;
        
        /// <summary>
        /// The company name box, name box, this radio group and the two date boxes feed the
        /// companyName, name, administrativeUser, dateFrom and dateTo arguments, one argument per
        /// element.
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgAdministrativeUser;
        
        protected MVCViewDateTimeBox _dtmbDateFrom;
        
        protected MVCViewDateTimeBox _dtmbDateTo;
        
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
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        
        /// <summary>
        /// There are two result grids, this MVCViewGrid and the MVCViewDynamicGrid
        /// _grdCustomQueryResultGrid. Each grid has its own change-paging-style link field.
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
        /// The bottom row holds three link-box widgets, for options, folders and tools, each in its
        /// own cell. Two separator cells sit between them.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
        
        /// <summary>
        /// The four perspective links are plain fields with short names, outside the path naming
        /// used by the box widgets around them.
        /// </summary>
        protected MVCViewLink _lnkLastModifiedPerspectiveBoxLink;
        
        protected MVCViewLink _lnkAllPerspectiveBoxLink;
        
        protected MVCViewLink _lnkIsAdministratorPerspectiveBoxLink;
        
        protected MVCViewLink _lnkNormalUsersPerspectiveBoxLink;
        
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
        
        #region Paramethers for: Index
        
        /// <summary>
        /// Only the Index set carries a given perspective. The thirteen search parameters that
        /// follow it recur with other action prefixes below. Value-type parameters are Nullable, so
        /// a missing value can be told apart from 0, false or a default date.
        /// </summary>
        private System.Nullable<MembershipAdministrativeUserManagementPerspectiveEnum> _givenPerspective;
        
        private string _indexAllWords2Search;
        
        private System.Nullable<int> _indexPageNumber;
        
        /// <summary>
        /// Start and end indexes are long, while the page number and paging style are int. Keep
        /// these widths when copying values between parameter sets or into the model.
        /// </summary>
        private System.Nullable<long> _indexStartIdx;
        
        private System.Nullable<long> _indexEndIdx;
        
        private System.Nullable<int> _indexCurrentPagingStyle;
        
        private System.Nullable<bool> _indexDisplayAdvancedParams;
        
        private System.Nullable<MembershipAdministrativeUserSearchOrderParamDataContract> _indexOrderParam;
        
        private System.Nullable<bool> _indexSearchExecuted;
        
        private string _indexCompanyName;
        
        private string _indexName;
        
        private System.Nullable<bool> _indexAdministrativeUser;
        
        private System.Nullable<System.DateTime> _indexDateFrom;
        
        private System.Nullable<System.DateTime> _indexDateTo;
        #endregion
        #region Paramethers for: ChangePagingStyle
        
        /// <summary>
        /// ChangePagingStyle keeps its own copy of the same thirteen parameters. Values stored for
        /// one action therefore never overwrite another action's fields.
        /// </summary>
        private string _changePagingStyleAllWords2Search;
        
        private System.Nullable<int> _changePagingStylePageNumber;
        
        private System.Nullable<long> _changePagingStyleStartIdx;
        
        private System.Nullable<long> _changePagingStyleEndIdx;
        
        private System.Nullable<int> _changePagingStyleCurrentPagingStyle;
        
        private System.Nullable<bool> _changePagingStyleDisplayAdvancedParams;
        
        private System.Nullable<MembershipAdministrativeUserSearchOrderParamDataContract> _changePagingStyleOrderParam;
        
        private System.Nullable<bool> _changePagingStyleSearchExecuted;
        
        private string _changePagingStyleCompanyName;
        
        private string _changePagingStyleName;
        
        private System.Nullable<bool> _changePagingStyleAdministrativeUser;
        
        private System.Nullable<System.DateTime> _changePagingStyleDateFrom;
        
        private System.Nullable<System.DateTime> _changePagingStyleDateTo;
        #endregion
        #region Paramethers for: ResultListGoToPage
        
        /// <summary>
        /// ResultListGoToPage repeats the full thirteen-parameter set with its own prefix.
        /// </summary>
        private string _resultListGoToPageAllWords2Search;
        
        private System.Nullable<int> _resultListGoToPagePageNumber;
        
        private System.Nullable<long> _resultListGoToPageStartIdx;
        
        private System.Nullable<long> _resultListGoToPageEndIdx;
        
        private System.Nullable<int> _resultListGoToPageCurrentPagingStyle;
        
        private System.Nullable<bool> _resultListGoToPageDisplayAdvancedParams;
        
        private System.Nullable<MembershipAdministrativeUserSearchOrderParamDataContract> _resultListGoToPageOrderParam;
        
        private System.Nullable<bool> _resultListGoToPageSearchExecuted;
        
        private string _resultListGoToPageCompanyName;
        
        private string _resultListGoToPageName;
        
        private System.Nullable<bool> _resultListGoToPageAdministrativeUser;
        
        private System.Nullable<System.DateTime> _resultListGoToPageDateFrom;
        
        private System.Nullable<System.DateTime> _resultListGoToPageDateTo;
        #endregion
        #region Paramethers for: SaveSearchAJAX
        
        /// <summary>
        /// Of all the sets, only SaveSearchAJAX adds a popup model key. It is the only field in
        /// this set exposed through a public property, SaveSearchAjaxPopupModelKey.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;
        
        private string _saveSearchAjaxAllWords2Search;
        
        private System.Nullable<int> _saveSearchAjaxPageNumber;
        
        private System.Nullable<long> _saveSearchAjaxStartIdx;
        
        private System.Nullable<long> _saveSearchAjaxEndIdx;
        
        private System.Nullable<int> _saveSearchAjaxCurrentPagingStyle;
        
        private System.Nullable<bool> _saveSearchAjaxDisplayAdvancedParams;
        
        private System.Nullable<MembershipAdministrativeUserSearchOrderParamDataContract> _saveSearchAjaxOrderParam;
        
        private System.Nullable<bool> _saveSearchAjaxSearchExecuted;
        
        private string _saveSearchAjaxCompanyName;
        
        private string _saveSearchAjaxName;
        
        private System.Nullable<bool> _saveSearchAjaxAdministrativeUser;
        
        private System.Nullable<System.DateTime> _saveSearchAjaxDateFrom;
        
        private System.Nullable<System.DateTime> _saveSearchAjaxDateTo;
        #endregion
        #region Paramethers for: QuickSearchAJAX
        
        /// <summary>
        /// QuickSearchAJAX carries only the search words and the advanced-parameters flag. It has
        /// no paging, ordering or filter fields, unlike AdvancedSearchAJAX below.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;
        
        private System.Nullable<bool> _quickSearchAjaxDisplayAdvancedParams;
        #endregion
        #region Paramethers for: AdvancedSearchAJAX
        
        /// <summary>
        /// AdvancedSearchAJAX holds the same thirteen parameters as Index, minus the perspective.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search;
        
        private System.Nullable<int> _advancedSearchAjaxPageNumber;
        
        private System.Nullable<long> _advancedSearchAjaxStartIdx;
        
        private System.Nullable<long> _advancedSearchAjaxEndIdx;
        
        private System.Nullable<int> _advancedSearchAjaxCurrentPagingStyle;
        
        private System.Nullable<bool> _advancedSearchAjaxDisplayAdvancedParams;
        
        private System.Nullable<MembershipAdministrativeUserSearchOrderParamDataContract> _advancedSearchAjaxOrderParam;
        
        private System.Nullable<bool> _advancedSearchAjaxSearchExecuted;
        
        private string _advancedSearchAjaxCompanyName;
        
        private string _advancedSearchAjaxName;
        
        private System.Nullable<bool> _advancedSearchAjaxAdministrativeUser;
        
        private System.Nullable<System.DateTime> _advancedSearchAjaxDateFrom;
        
        private System.Nullable<System.DateTime> _advancedSearchAjaxDateTo;
        #endregion
        #region Paramethers for: SearchFolderAJAX
        
        /// <summary>
        /// There are two separate folder name and code pairs, one plain and one with the
        /// DeleteFolder prefix. Each pair has its own public properties, so setting one pair leaves
        /// the other unchanged.
        /// </summary>
        private string _folderFolderName;
        
        private string _folderFolderCode;
        
        private string _deleteFolderFolderName;
        
        private string _deleteFolderFolderCode;
        #endregion

        /// <summary>
        /// This list has no initializer, so it stays null until something assigns it.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        
        /// <summary>
        /// This virtual hook has no selection by default. It returns a null PerpectiveFoldersEnum,
        /// so no toolbar item counts as selected unless a derived class overrides it.
        /// </summary>
        protected virtual System.Nullable<PerpectiveFoldersEnum> GetPerpectiveFoldersSelectedItem()
        {
            return default(System.Nullable<PerpectiveFoldersEnum>);
        }

        /// <summary>
        /// The literal "Community" is also the first dot-separated segment of ScreenCode and of the
        /// bulk-action screen code registered in OnBeforeInitializeElements.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "Community";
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
        /// This is hard-coded as the release, area and controller names joined with dots:
        /// "Community" + "Users" + "MembershipAdministrativeUserManagement". It does not follow
        /// changes to ReleaseName, AREA_NAME or CONTROLLER_NAME.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Community.Users.MembershipAdministrativeUserManagement";
            }
        }

        /// <summary>
        /// This override always returns false, so model storage is off for this controller whatever
        /// the base class would otherwise return.
        /// </summary>
        public override bool ModelStorageEnabled
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Builds a new collection of 17 named arguments on every call. Model-backed values are
        /// turned into strings when this method runs. Form-element arguments hold lambdas that read
        /// their field only when the value is resolved, so they pick up an element even if its
        /// field is assigned after this call. The method reads Model throughout, so it must be
        /// called only once the model is set.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            return new MVCViewArgumentCollection(new List<MVCViewArgument>
            {
                new MVCViewArgument
                {
                    // The argument order is: perspective and initAction from the model, then
                    // allWords2Search from the advanced words box. Next come pageNumber,
                    // startIndex, startIdx, endIndex, endIdx and currentPagingStyle from the
                    // model, each Idx name repeating its Index value. displayAdvancedParams is a
                    // jQuery visibility check of #trAdvancedSearchParams, evaluated in the browser
                    // and the only argument with AvoidEncode set. orderParam is read through
                    // Model.SearchCriteria.Value. Last come searchExecuted and the five filter
                    // inputs.
                    Name = "perspective",
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString())
                },

                new MVCViewArgument
                {
                    Name = "initAction",
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString())
                },

                new MVCViewArgument
                {
                    Name = "allWords2Search",

                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _txtAllWords2SearchAdvanced
                    }
                }, 

                new MVCViewArgument
                {
                    Name = "pageNumber",
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.PageNumber.ToString())
                }, 

                new MVCViewArgument
                {
                    Name = "startIndex",
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.StartIndex.ToString())
                }, 

                new MVCViewArgument
                {
                    Name = "startIdx",
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.StartIndex.ToString())
                }, 

                new MVCViewArgument
                {
                    Name = "endIndex",
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.EndIndex.ToString())
                }, 

                new MVCViewArgument
                {
                    Name = "endIdx",
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.EndIndex.ToString())
                }, 

                new MVCViewArgument
                {
                    Name = "currentPagingStyle",
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPagingStyle.ToString())
                }, 

                new MVCViewArgument
                {
                    Name = "displayAdvancedParams",

                    Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                    {
                        AvoidCommas = true
                    },

                    AvoidEncode = true
                }, 

                new MVCViewArgument
                {
                    Name = "orderParam",
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                }, 

                new MVCViewArgument
                {
                    Name = "searchExecuted",
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchExecuted.ToString())
                }, 

                new MVCViewArgument
                {
                    Name = "companyName",

                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _txtCompanyName
                    }
                }, 

                new MVCViewArgument
                {
                    Name = "name",

                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _txtName
                    }
                }, 

                new MVCViewArgument
                {
                    Name = "administrativeUser",

                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _rdbgAdministrativeUser
                    }, 
                }, 

                new MVCViewArgument
                {
                    Name = "dateFrom",

                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _dtmbDateFrom
                    }
                }, 

                new MVCViewArgument
                {
                    Name = "dateTo",

                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _dtmbDateTo
                    }
                }
            });
        }
        
        /// <summary>
        /// Method for manipulating the "SaveSearchAJAXPopupModelKey" field
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            // This property and the four folder properties below are plain pass-throughs with no
            // validation or conversion. Null or empty values are stored and returned exactly as
            // given.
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
        /// Method for manipulating the "FolderFolderName" field
        /// </summary>
        public string FolderFolderName
        {
            // This reads and writes only the plain folder pair. The DeleteFolder fields keep their
            // own values.
            get
            {
                return _folderFolderName;
            }
            set
            {
                _folderFolderName = value;
            }
        }

        /// <summary>
        /// Method for manipulating the "FolderFolderCode" field
        /// </summary>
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
        
        /// <summary>
        /// Method for manipulating the "DeleteFolderFolderName" field
        /// </summary>
        public string DeleteFolderFolderName
        {
            // This writes only the DeleteFolder pair. FolderFolderName and FolderFolderCode are
            // untouched.
            get
            {
                return _deleteFolderFolderName;
            }
            set
            {
                _deleteFolderFolderName = value;
            }
        }
        
        /// <summary>
        /// Method for manipulating the "DeleteFolderFolderCode" field
        /// </summary>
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
        
        /// <summary>
        /// The base hook runs first, then the bulk-action screen code is registered. When this
        /// controller has a parent, the code goes into the parent's IncludedScreenCodes; otherwise
        /// it goes into this controller's own list. Either way it is added through AddIfNew.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();
            // Only the direct ParentController is checked. A parent's own parent is not walked, so
            // with deeper nesting the code lands one level up, not at the top.
            if ((ParentController != null))
            {
                ParentController.IncludedScreenCodes.AddIfNew("Community.Users.MembershipAdministrativeUserManagementBulkAction");
            }
            else
            {
                IncludedScreenCodes.AddIfNew("Community.Users.MembershipAdministrativeUserManagementBulkAction");
            }
        }
    }
}
