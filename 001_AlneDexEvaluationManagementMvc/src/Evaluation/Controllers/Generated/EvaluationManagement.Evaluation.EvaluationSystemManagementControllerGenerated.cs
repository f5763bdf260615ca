/*
 * Abstract base for the evaluation-system management screen controller. It holds the screen's view
 * elements as fields: the main form, layout tables, toolbar, search widget, result grids and link
 * boxes. It also keeps per-action sets of nullable search and paging values, and fixed identity
 * strings for release, area, controller, view and screen code. GetAllMvcViewArguments gathers the
 * screen's state into one named argument collection. Some arguments are copied from the model when
 * it is built, and others are read from form elements or the browser later.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Operations;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Operations.Criteria;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Operations.Response;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using System.Collections.Generic;
    
    
    public abstract partial class EvaluationSystemManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationSystemManagementModel>
    {
        
        /// <summary>
        /// Returned by AreaName; the same text appears as the middle segment of the ScreenCode
        /// literal.
        /// </summary>
        private const string AREA_NAME = "Evaluation";
        
        /// <summary>
        /// Has the same text as VIEW_NAME, but ControllerName and ViewName return separate
        /// constants, so either can change without touching the other.
        /// </summary>
        private const string CONTROLLER_NAME = "EvaluationSystemManagement";
        
        private const string VIEW_NAME = "EvaluationSystemManagement";
        
        private EvaluationSystemManagementPerspectiveEnum? _currentPerspective;
        
        /// <summary>
        /// The view element fields from here on are protected, so derived controller classes can
        /// reach them, and they hold no value until something assigns them.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        protected MVCViewTable _tblMainTable;
        
        protected MVCViewTableRow _tblMainTableTrRowTop;
        
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        
        /// <summary>
        /// The toolbar is typed by PerpectiveFoldersEnum, the same enum that
        /// GetPerpectiveFoldersSelectedItem reports.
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
        /// There are two all-words text boxes; GetAllMvcViewArguments binds the allWords2Search
        /// argument only to the advanced one below.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;
        
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        
        /// <summary>
        /// This field and the four after it are bound by lambdas in GetAllMvcViewArguments to the
        /// templateName, description, templateSharingType, associatedMarketCode and state
        /// arguments.
        /// </summary>
        protected MVCViewTextBox _txtTemplateName;
        
        protected MVCViewTextBox _txtDescription;
        
        protected MVCViewSelect _selTemplateSharingType;
        
        protected MVCViewTextBox _txtAssociatedMarketCode;
        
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
        /// The typed result grid; the MVCViewDynamicGrid further down is a separate grid with its
        /// own paging-style link.
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        
        /// <summary>
        /// Each grid has its own change-paging-style link field, so the two grids' links are set up
        /// separately.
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
        /// The bottom row has three link box widgets; this one is followed by the create, activate,
        /// deactivate and delete links.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        
        protected MVCViewLink _lnkCreateBoxLink;
        
        protected MVCViewLink _lnkActivateBoxLink;
        
        protected MVCViewLink _lnkDeactivateBoxLink;
        
        protected MVCViewLink _lnkDeleteBoxLink;
        
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        
        /// <summary>
        /// The second link box, followed by four perspective links: last modified, active, inactive
        /// and all.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
        
        protected MVCViewLink _lnkLastModifiedPerspectiveBoxLink;
        
        protected MVCViewLink _lnkActivePerspectiveBoxLink;
        
        protected MVCViewLink _lnkInactivePerspectiveBoxLink;
        
        protected MVCViewLink _lnkAllPerspectiveBoxLink;
        
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        
        /// <summary>
        /// The third link box has no link fields declared beside it, unlike the other two.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
        
        private EvaluationSystemManagementPerspectiveEnum? _givenPerspective;
        
        /// <summary>
        /// This group holds thirteen values for the index action, matching the search arguments
        /// built in GetAllMvcViewArguments except perspective and initAction. Every field is
        /// nullable, or a string, so "not supplied" stays distinct from zero or false.
        /// </summary>
        private string _indexAllWords2Search;
        
        /// <summary>
        /// Page numbers and paging style are int?, while the start and end indices are long?; keep
        /// these widths the same across the parallel groups below.
        /// </summary>
        private int? _indexPageNumber;
        
        private long? _indexStartIdx;
        
        private long? _indexEndIdx;
        
        private int? _indexCurrentPagingStyle;
        
        private bool? _indexDisplayAdvancedParams;
        
        private EvaluationSystemSearchOrderParamDataContract? _indexOrderParam;
        
        private bool? _indexSearchExecuted;
        
        private string _indexTemplateName;
        
        private string _indexDescription;
        
        private TemplateSharingTypeDataContract? _indexTemplateSharingType;
        
        private string _indexAssociatedMarketCode;
        
        private BaseStateDataContract? _indexState;
        
        /// <summary>
        /// The same thirteen values as the index group, kept apart for the change-paging-style
        /// action so one action cannot overwrite another's values.
        /// </summary>
        private string _changePagingStyleAllWords2Search;
        
        private int? _changePagingStylePageNumber;
        
        private long? _changePagingStyleStartIdx;
        
        private long? _changePagingStyleEndIdx;
        
        private int? _changePagingStyleCurrentPagingStyle;
        
        private bool? _changePagingStyleDisplayAdvancedParams;
        
        private EvaluationSystemSearchOrderParamDataContract? _changePagingStyleOrderParam;
        
        private bool? _changePagingStyleSearchExecuted;
        
        private string _changePagingStyleTemplateName;
        
        private string _changePagingStyleDescription;
        
        private TemplateSharingTypeDataContract? _changePagingStyleTemplateSharingType;
        
        private string _changePagingStyleAssociatedMarketCode;
        
        private BaseStateDataContract? _changePagingStyleState;
        
        /// <summary>
        /// The same thirteen values again, for the result list's go-to-page action.
        /// </summary>
        private string _resultListGoToPageAllWords2Search;
        
        private int? _resultListGoToPagePageNumber;
        
        private long? _resultListGoToPageStartIdx;
        
        private long? _resultListGoToPageEndIdx;
        
        private int? _resultListGoToPageCurrentPagingStyle;
        
        private bool? _resultListGoToPageDisplayAdvancedParams;
        
        private EvaluationSystemSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        
        private bool? _resultListGoToPageSearchExecuted;
        
        private string _resultListGoToPageTemplateName;
        
        private string _resultListGoToPageDescription;
        
        private TemplateSharingTypeDataContract? _resultListGoToPageTemplateSharingType;
        
        private string _resultListGoToPageAssociatedMarketCode;
        
        private BaseStateDataContract? _resultListGoToPageState;
        
        /// <summary>
        /// The save-search action adds a popup model key before its thirteen search values; it is
        /// the only key exposed through a public property.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;
        
        private string _saveSearchAjaxAllWords2Search;
        
        private int? _saveSearchAjaxPageNumber;
        
        private long? _saveSearchAjaxStartIdx;
        
        private long? _saveSearchAjaxEndIdx;
        
        private int? _saveSearchAjaxCurrentPagingStyle;
        
        private bool? _saveSearchAjaxDisplayAdvancedParams;
        
        private EvaluationSystemSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        
        private bool? _saveSearchAjaxSearchExecuted;
        
        private string _saveSearchAjaxTemplateName;
        
        private string _saveSearchAjaxDescription;
        
        private TemplateSharingTypeDataContract? _saveSearchAjaxTemplateSharingType;
        
        private string _saveSearchAjaxAssociatedMarketCode;
        
        private BaseStateDataContract? _saveSearchAjaxState;
        
        /// <summary>
        /// The quick-search action keeps only two values, the all-words text and the
        /// advanced-parameters flag, and no paging, order or field filters.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;
        
        private bool? _quickSearchAjaxDisplayAdvancedParams;
        
        /// <summary>
        /// The advanced-search action keeps the full set of thirteen values.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search;
        
        private int? _advancedSearchAjaxPageNumber;
        
        private long? _advancedSearchAjaxStartIdx;
        
        private long? _advancedSearchAjaxEndIdx;
        
        private int? _advancedSearchAjaxCurrentPagingStyle;
        
        private bool? _advancedSearchAjaxDisplayAdvancedParams;
        
        private EvaluationSystemSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        
        private bool? _advancedSearchAjaxSearchExecuted;
        
        private string _advancedSearchAjaxTemplateName;
        
        private string _advancedSearchAjaxDescription;
        
        private TemplateSharingTypeDataContract? _advancedSearchAjaxTemplateSharingType;
        
        private string _advancedSearchAjaxAssociatedMarketCode;
        
        private BaseStateDataContract? _advancedSearchAjaxState;
        
        /// <summary>
        /// The folder and delete-folder actions each keep a name and a code, and all four are
        /// exposed through the public properties at the end of the class.
        /// </summary>
        private string _folderFolderName;
        
        private string _folderFolderCode;
        
        private string _deleteFolderFolderName;
        
        private string _deleteFolderFolderCode;
        
        /// <summary>
        /// This field has no initializer, so it is null until something assigns a list.
        /// </summary>
        private List<string> availableScreenCodes;
        
        /// <summary>
        /// Returns null unless a derived class overrides it to report which perspective folder is
        /// selected on the toolbar.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            return default(PerpectiveFoldersEnum?);
        }
        
        /// <summary>
        /// A fixed literal rather than a constant; it matches the first segment of ScreenCode.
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
        /// Written as one literal, "release.area.controller", rather than built from ReleaseName,
        /// AREA_NAME and CONTROLLER_NAME. Renaming any of those leaves this value unchanged, so
        /// update it by hand.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "EvaluationManagement.Evaluation.EvaluationSystemManagement";
            }
        }
        
        /// <summary>
        /// Builds a fresh argument collection on each call, with seventeen named arguments in three
        /// kinds. StringValueWrapper values copy model values as text when the collection is built.
        /// MVCViewFormElementArgumentValue values hold a lambda that returns a form element field.
        /// The displayAdvancedParams value is a literal script expression.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // The order of entries follows the order of the array passed in. Since arguments are
            // looked up by name, keep each name unique, including the two spellings of each index.
            return new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument {
                            // Perspective and initAction come from the model, not from the
                            // _currentPerspective or _givenPerspective fields. Start and end
                            // indices are each sent twice, as "startIndex"/"startIdx" and
                            // "endIndex"/"endIdx", from the same model value. So a reader of
                            // either spelling gets the same number.
                            Name = "perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                        new MVCViewArgument {
                            Name = "initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())},
                        new MVCViewArgument {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue {
                                    Element = () => 
                                    {
                                        // The lambda reads the field only when it is called, not
                                        // when the collection is built. So the advanced text box
                                        // may be assigned after this method runs, as long as it
                                        // happens before the argument value is read.
                                        return this._txtAllWords2SearchAdvanced;
                                    }}},
                        new MVCViewArgument {
                            Name = "pageNumber",
                            Value = new StringValueWrapper(this.Model.PageNumber.ToString())},
                        new MVCViewArgument {
                            Name = "startIndex",
                            Value = new StringValueWrapper(this.Model.StartIndex.ToString())},
                        new MVCViewArgument {
                            Name = "startIdx",
                            Value = new StringValueWrapper(this.Model.StartIndex.ToString())},
                        new MVCViewArgument {
                            Name = "endIndex",
                            Value = new StringValueWrapper(this.Model.EndIndex.ToString())},
                        new MVCViewArgument {
                            Name = "endIdx",
                            Value = new StringValueWrapper(this.Model.EndIndex.ToString())},
                        new MVCViewArgument {
                            Name = "currentPagingStyle",
                            Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())},
                        new MVCViewArgument {
                            Name = "displayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                    AvoidCommas = true},
                            AvoidEncode = true},
                        new MVCViewArgument {
                            Name = "orderParam",
                            Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())},
                        new MVCViewArgument {
                            Name = "searchExecuted",
                            Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())},
                        new MVCViewArgument {
                            Name = "templateName",
                            Value = new MVCViewFormElementArgumentValue {
                                    Element = () => 
                                    {
                                        // The same deferred lookup binds templateName to the
                                        // template name text box, so its value comes from that
                                        // element rather than from the model.
                                        return this._txtTemplateName;
                                    }}},
                        new MVCViewArgument {
                            Name = "description",
                            Value = new MVCViewFormElementArgumentValue {
                                    Element = () => 
                                    {
                                        // The description argument is taken from the description
                                        // text box in the same deferred way.
                                        return this._txtDescription;
                                    }}},
                        new MVCViewArgument {
                            Name = "templateSharingType",
                            Value = new MVCViewFormElementArgumentValue {
                                    Element = () => 
                                    {
                                        // Bound to a select element rather than a text box; which
                                        // option value it carries depends on how that select was
                                        // filled.
                                        return this._selTemplateSharingType;
                                    }}},
                        new MVCViewArgument {
                            Name = "associatedMarketCode",
                            Value = new MVCViewFormElementArgumentValue {
                                    Element = () => 
                                    {
                                        // The associated market code comes from its text box
                                        // through the same deferred lambda.
                                        return this._txtAssociatedMarketCode;
                                    }}},
                        new MVCViewArgument {
                            Name = "state",
                            Value = new MVCViewFormElementArgumentValue {
                                    Element = () => 
                                    {
                                        // The last argument binds state to the state select, the
                                        // second select element in the collection.
                                        return this._selState;
                                    }}}});
        }
        
        /// <summary>
        /// Plain pass-through to the save-search popup key field, with no checks, so null or any
        /// string is stored as given.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            get
            {
                return this._saveSearchAjaxPopupModelKey;
            }
            set
            {
                this._saveSearchAjaxPopupModelKey = value;
            }
        }
        
        /// <summary>
        /// Exposes the folder action's name field unchanged; the setter accepts any value,
        /// including null.
        /// </summary>
        public string FolderFolderName
        {
            get
            {
                return this._folderFolderName;
            }
            set
            {
                this._folderFolderName = value;
            }
        }
        
        /// <summary>
        /// Exposes the folder action's code field the same way, with no check that it matches the
        /// name.
        /// </summary>
        public string FolderFolderCode
        {
            get
            {
                return this._folderFolderCode;
            }
            set
            {
                this._folderFolderCode = value;
            }
        }
        
        /// <summary>
        /// Exposes the delete-folder action's name, separate from the folder action's name field
        /// above.
        /// </summary>
        public string DeleteFolderFolderName
        {
            get
            {
                return this._deleteFolderFolderName;
            }
            set
            {
                this._deleteFolderFolderName = value;
            }
        }
        
        /// <summary>
        /// Exposes the delete-folder action's code; like the other four properties, it does no
        /// checks.
        /// </summary>
        public string DeleteFolderFolderCode
        {
            get
            {
                return this._deleteFolderFolderCode;
            }
            set
            {
                this._deleteFolderFolderCode = value;
            }
        }
    }
}
