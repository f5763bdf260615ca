/*
 * Defines the generated base for a company-type-profile management screen: a search form with
 * quick and advanced fields, a result grid, a custom-query grid and link boxes for actions,
 * folders and tools. The protected fields hold the view elements of that screen, and
 * GetAllMvcViewArguments turns the model's paging, ordering and search state, together with the
 * live values of the search inputs, into named view arguments. OnBeforeInitializeElements runs the
 * base setup first and then registers the bulk-action screen code, on the parent controller when
 * there is one. The private nullable fields at the end hold one set of request values for each
 * action.
 */
using AlneDex.Mvc.Community.Companies.Controllers;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewIntellisense;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Community.Companies.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Core.Common.ReferenceDataManagement;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Utility;
using AlneDex.Mvc.Community.Companies.ClientProxy;
using AlneDex.Mvc.Community.Companies.Service;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Common;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyTypeProfileManagementControllerGenerated : CommunityManagementControllerBase<CompanyTypeProfileManagementModel>
    {
        #region Constants
        /// <summary>
        /// The area, controller and view constants are fixed strings; CONTROLLER_NAME and VIEW_NAME
        /// hold the same text, so changing one does not change the other.
        /// </summary>
        private const string AREA_NAME = "Companies";
        private const string CONTROLLER_NAME = "CompanyTypeProfileManagement";
        /// <summary>
        /// ViewName returns this constant, so editing it changes the view name the base class
        /// receives.
        /// </summary>
        private const string VIEW_NAME = "CompanyTypeProfileManagement";

        #endregion

        #region Fields

        /// <summary>
        /// Each element field is protected, so derived code can reach it. Each field's name starts
        /// with the name of the field for the element that contains it, so the nesting can be read
        /// from the prefix.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowTop;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowTopTdCell1;

        /// <summary>
        /// The toolbar is typed on PerpectiveFoldersEnum; GetPerpectiveFoldersSelectedItem is the
        /// hook that supplies its selected item.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddle;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;

        /// <summary>
        /// The inputs declared next (the two all-words boxes, reference, name and state) are the
        /// search fields whose values GetAllMvcViewArguments reads through lambdas.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;

        /// <summary>
        /// Two all-words boxes exist, but only the advanced one is bound to the allWords2Search
        /// argument; the quick box is not read there.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2Search;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2SearchAdvanced;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtReference;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtName;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selState;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnGoButton;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCollapseFields;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdvancedSearch;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;

        /// <summary>
        /// The title spans for advanced search, quick search, filtering and the grid share one
        /// title row.
        /// </summary>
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
        /// This span uses the ellipsis element type, unlike the plain title spans above it.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;

        /// <summary>
        /// The result grid and the custom-query grid below each have their own change-paging-style
        /// link.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

        /// <summary>
        /// This grid comes from a different element namespace than the other fields and is a
        /// dynamic grid rather than a fixed one.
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
        /// The options box groups the create, activate, deactivate and delete links declared after
        /// it.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCreateBoxLink;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkActivateBoxLink;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkDeactivateBoxLink;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkDeleteBoxLink;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;

        /// <summary>
        /// The folders box groups the last-modified, all, active and inactive perspective links.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkLastModifiedPerspectiveBoxLink;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAllPerspectiveBoxLink;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkActivePerspectiveBoxLink;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkInactivePerspectiveBoxLink;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;

        /// <summary>
        /// The tools box is the last cell of the bottom row, after the second separator cell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;



        #endregion

        #region Initialize Elements

        /// <summary>
        /// Returns null, so by default the perspective toolbar has no preselected item; a derived
        /// class overrides this method to choose one.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            return null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The release name is a constant, the same for every request and model.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return @"Community";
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
        /// Returns false on every call; a derived class must override the property to turn model
        /// storage on.
        /// </summary>
        public override bool ModelStorageEnabled
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// The field has no access modifier, so it is private. It has no initializer, so it stays
        /// null until something assigns it.
        /// </summary>
        List<string> availableScreenCodes;

        #endregion

        /// <summary>
        /// Builds the argument set from three kinds of value. A StringValueWrapper holds model text
        /// taken at the moment of the call. A form-element value holds a lambda, so the element
        /// field is read only when the argument is used, not when the collection is built. The
        /// literal value holds a script expression.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // Arguments are created in a fixed order and their names match the suffixes of the
            // per-action fields, such as pageNumber and _indexPageNumber. With a page number of 2
            // in the model, the pageNumber argument carries the text 2.
            MVCViewArgumentCollection tempViewArguments = new MVCViewArgumentCollection(new []
            {
                new MVCViewArgument() 
                {
                    // The perspective is sent through ToString, so an enum value travels as its
                    // member name rather than as a number.
                    Name = "perspective",
                    Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
                    AvoidEncode = false,
                },
                new MVCViewArgument() 
                {
                    Name = "initAction",
                    Value = new StringValueWrapper(Model.InitAction.ToString()),
                    AvoidEncode = false,
                },
                new MVCViewArgument() 
                {
                    Name = "allWords2Search",
                    Value = new MVCViewFormElementArgumentValue()
					{
						Element = () => _txtAllWords2SearchAdvanced,
					},
                    AvoidEncode = false,
                },
                new MVCViewArgument() 
                {
                    Name = "pageNumber",
                    Value = new StringValueWrapper(Model.PageNumber.ToString()),
                    AvoidEncode = false,
                },
                new MVCViewArgument() 
                {
                    Name = "startIndex",
                    Value = new StringValueWrapper(Model.StartIndex.ToString()),
                    AvoidEncode = false,
                },
                new MVCViewArgument() 
                {
                    Name = "startIdx",
                    Value = new StringValueWrapper(Model.StartIndex.ToString()),
                    AvoidEncode = false,
                },
                new MVCViewArgument() 
                {
                    Name = "endIndex",
                    Value = new StringValueWrapper(Model.EndIndex.ToString()),
                    AvoidEncode = false,
                },
                new MVCViewArgument() 
                {
                    Name = "endIdx",
                    Value = new StringValueWrapper(Model.EndIndex.ToString()),
                    AvoidEncode = false,
                },
                new MVCViewArgument() 
                {
                    Name = "currentPagingStyle",
                    Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()),
                    AvoidEncode = false,
                },
                new MVCViewArgument() 
                {
                    Name = "displayAdvancedParams",
                    Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')")
                    {
                        AvoidCommas = true,
                    },
                    AvoidEncode = true,
                },
                new MVCViewArgument() 
                {
                    Name = "orderParam",
                    Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()),
                    AvoidEncode = false,
                },
                new MVCViewArgument() 
                {
                    Name = "searchExecuted",
                    Value = new StringValueWrapper(Model.SearchExecuted.ToString()),
                    AvoidEncode = false,
                },
                new MVCViewArgument() 
                {
                    Name = "reference",
                    Value = new MVCViewFormElementArgumentValue()
					{
						Element = () => _txtReference,
					},
                    AvoidEncode = false,
                },
                new MVCViewArgument() 
                {
                    Name = "name",
                    Value = new MVCViewFormElementArgumentValue()
					{
						Element = () => _txtName,
					},
                    AvoidEncode = false,
                },
                new MVCViewArgument() 
                {
                    Name = "state",
                    Value = new MVCViewFormElementArgumentValue()
					{
						Element = () => _selState,
					},
                    AvoidEncode = false,
                },
			});

            // A new collection is built on each call, so the model's values are read again every
            // time rather than kept from an earlier call.
            return tempViewArguments;
        }
        /// <summary>
        /// Every request for this screen names the Dashboard master page.
        /// </summary>
        protected override string MasterPageName
        {
            get
            {
                return "Dashboard";
            }
        }

        /// <summary>
        /// The property passes straight through to its backing field: any value, null included, is
        /// stored as given.
        /// </summary>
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
        /// The folder name and folder code are separate properties, so a caller must set both to
        /// describe one folder.
        /// </summary>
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
        /// The delete-folder name and code use their own backing fields, apart from the folder pair
        /// above.
        /// </summary>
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
        /// Calls the base setup first, so anything the base prepares exists before the screen code
        /// is added.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();
            // When the controller runs under a parent, the bulk-action code goes into the parent's
            // IncludedScreenCodes; otherwise it goes into this controller's own list. Only one
            // list receives it.
            if(ParentController != null){
            // The screen code is passed as a verbatim literal, so it must match the registered
            // code exactly.
            ParentController.IncludedScreenCodes.AddIfNew(@"Community.Companies.CompanyTypeProfileManagementBulkAction");
            }else{
            IncludedScreenCodes.AddIfNew(@"Community.Companies.CompanyTypeProfileManagementBulkAction");
            }

        }

        #region Action Results


        /// <summary>
        /// The given and current perspectives are kept apart, so the requested perspective can
        /// differ from the one in effect.
        /// </summary>
        private System.Nullable<CompanyTypeProfileManagementPerspectiveEnum> _givenPerspective;
        private System.Nullable<CompanyTypeProfileManagementPerspectiveEnum> _currentPerspective;
        /// <summary>
        /// The Index fields hold the same eleven search values as the ChangePagingStyle,
        /// ResultListGoToPage, SaveSearchAjax and AdvancedSearchAjax groups: all words, page
        /// number, start and end index, paging style, advanced-params flag, order, executed flag,
        /// reference, name and state. The value fields are nullable, so a value that was not
        /// supplied stays null instead of turning into zero or false.
        /// </summary>
        private string _indexAllWords2Search;
        private System.Nullable<int> _indexPageNumber;
        /// <summary>
        /// The start and end indexes are long, while the page number and paging style are int.
        /// </summary>
        private System.Nullable<long> _indexStartIdx;
        private System.Nullable<long> _indexEndIdx;
        private System.Nullable<int> _indexCurrentPagingStyle;
        private System.Nullable<bool> _indexDisplayAdvancedParams;
        private System.Nullable<CompanyTypeProfileSearchOrderParamDataContract> _indexOrderParam;
        private System.Nullable<bool> _indexSearchExecuted;
        private string _indexReference;
        private string _indexName;
        private System.Nullable<BaseStateDataContract> _indexState;
        /// <summary>
        /// The ChangePagingStyle group repeats the Index set one for one, so a paging-style change
        /// can carry the full search state.
        /// </summary>
        private string _changePagingStyleAllWords2Search;
        private System.Nullable<int> _changePagingStylePageNumber;
        private System.Nullable<long> _changePagingStyleStartIdx;
        private System.Nullable<long> _changePagingStyleEndIdx;
        private System.Nullable<int> _changePagingStyleCurrentPagingStyle;
        private System.Nullable<bool> _changePagingStyleDisplayAdvancedParams;
        private System.Nullable<CompanyTypeProfileSearchOrderParamDataContract> _changePagingStyleOrderParam;
        private System.Nullable<bool> _changePagingStyleSearchExecuted;
        private string _changePagingStyleReference;
        private string _changePagingStyleName;
        private System.Nullable<BaseStateDataContract> _changePagingStyleState;
        /// <summary>
        /// The ResultListGoToPage group repeats the same eleven values for moving to another page
        /// of results.
        /// </summary>
        private string _resultListGoToPageAllWords2Search;
        private System.Nullable<int> _resultListGoToPagePageNumber;
        private System.Nullable<long> _resultListGoToPageStartIdx;
        private System.Nullable<long> _resultListGoToPageEndIdx;
        private System.Nullable<int> _resultListGoToPageCurrentPagingStyle;
        private System.Nullable<bool> _resultListGoToPageDisplayAdvancedParams;
        private System.Nullable<CompanyTypeProfileSearchOrderParamDataContract> _resultListGoToPageOrderParam;
        private System.Nullable<bool> _resultListGoToPageSearchExecuted;
        private string _resultListGoToPageReference;
        private string _resultListGoToPageName;
        private System.Nullable<BaseStateDataContract> _resultListGoToPageState;
        /// <summary>
        /// This field backs the public SaveSearchAjaxPopupModelKey property, the only field in the
        /// save-search group with a public accessor.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;
        /// <summary>
        /// The SaveSearchAjax values follow the same eleven-field layout as the Index group.
        /// </summary>
        private string _saveSearchAjaxAllWords2Search;
        private System.Nullable<int> _saveSearchAjaxPageNumber;
        private System.Nullable<long> _saveSearchAjaxStartIdx;
        private System.Nullable<long> _saveSearchAjaxEndIdx;
        private System.Nullable<int> _saveSearchAjaxCurrentPagingStyle;
        private System.Nullable<bool> _saveSearchAjaxDisplayAdvancedParams;
        private System.Nullable<CompanyTypeProfileSearchOrderParamDataContract> _saveSearchAjaxOrderParam;
        private System.Nullable<bool> _saveSearchAjaxSearchExecuted;
        private string _saveSearchAjaxReference;
        private string _saveSearchAjaxName;
        private System.Nullable<BaseStateDataContract> _saveSearchAjaxState;
        /// <summary>
        /// The quick search keeps only the all-words text and the advanced-params flag, with no
        /// paging, order or field filters.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;
        private System.Nullable<bool> _quickSearchAjaxDisplayAdvancedParams;
        /// <summary>
        /// The AdvancedSearchAjax group holds the full eleven values, including reference, name and
        /// state.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search;
        private System.Nullable<int> _advancedSearchAjaxPageNumber;
        private System.Nullable<long> _advancedSearchAjaxStartIdx;
        private System.Nullable<long> _advancedSearchAjaxEndIdx;
        private System.Nullable<int> _advancedSearchAjaxCurrentPagingStyle;
        private System.Nullable<bool> _advancedSearchAjaxDisplayAdvancedParams;
        private System.Nullable<CompanyTypeProfileSearchOrderParamDataContract> _advancedSearchAjaxOrderParam;
        private System.Nullable<bool> _advancedSearchAjaxSearchExecuted;
        private string _advancedSearchAjaxReference;
        private string _advancedSearchAjaxName;
        private System.Nullable<BaseStateDataContract> _advancedSearchAjaxState;
        /// <summary>
        /// These four strings back the folder and delete-folder properties declared above.
        /// </summary>
        private string _folderFolderName;
        private string _folderFolderCode;
        private string _deleteFolderFolderName;
        private string _deleteFolderFolderCode;

        #endregion
    }
}
