/*
 * Abstract base controller for a screen over administrative document templates that switches
 * between Activate and Deactivate perspectives. It combines a top and bottom toolbar, a quick and
 * advanced search form, and a paged result grid. It holds one field per view element, plus groups
 * of nullable fields with one group per action. It maps the model's current perspective to the
 * toolbar item to mark as selected, and reports fixed identity strings for routing and screen
 * lookup. GetAllMvcViewArguments turns current model values and live form fields into named
 * arguments for view triggers; it reads base.Model, so the model must be set before it is called.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    public abstract partial class AdministrativeDocumentTemplateManagementBulkActionControllerGenerated : global::AlneDex.Mvc.Community.CommunityManagementControllerBase<global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateManagementBulkActionModel>
    {
        /// <summary>
        /// The area, controller and view constants are exposed only through the AreaName,
        /// ControllerName and ViewName overrides below. The controller and view names are the same
        /// text, so changing one does not change the other.
        /// </summary>
        private const string AREA_NAME = "Administrativedocuments";

        private const string CONTROLLER_NAME = "AdministrativeDocumentTemplateManagementBulkAction";

        private const string VIEW_NAME = "AdministrativeDocumentTemplateManagementBulkAction";

        /// <summary>
        /// Nullable, so "no perspective" is a value distinct from every enum member.
        /// </summary>
        private global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Nullable like _currentPerspective, so an unset init action is distinct from any member
        /// of its enum.
        /// </summary>
        private global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateManagementBulkActionInitActionEnum? _currentInitAction;

        /// <summary>
        /// Each element field's name spells its place in the view tree by joining its ancestors.
        /// For example, _tblMainTableTrRowTopTdCell1TbPerpectiveFolders is the toolbar in cell 1 of
        /// the top row of the main table. The fields are protected, so derived controllers can
        /// reach each element directly.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowTop;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowTopTdCell1;

        /// <summary>
        /// The top toolbar is typed by PerpectiveFoldersEnum. GetPerpectiveFoldersSelectedItem
        /// returns the member of that enum that matches the model's perspective.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;

        /// <summary>
        /// Activate and Deactivate buttons whose names end in the enum members TopActivate and
        /// TopDeactivate, which GetPerpectiveFoldersSelectedItem returns.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddle;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;

        /// <summary>
        /// The page title span sits alone in the first row of the inner form table, above the
        /// search widget row.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;

        /// <summary>
        /// The search widget holds the text boxes, radio groups, select, buttons and links declared
        /// after it.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;

        /// <summary>
        /// There are two all-words text boxes. GetAllMvcViewArguments reads only the advanced one,
        /// _txtAllWords2SearchAdvanced, for the allWords2Search argument.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2Search;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2SearchAdvanced;

        /// <summary>
        /// The two name text boxes, the three radio groups and the state select are passed to
        /// triggers as live form elements rather than model values.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtDocumentTemplateName;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtDossierTemplateName;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgValidationTime;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgPeriodicity;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgSpecificLanguage;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selState;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnGoButton;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCollapseFields;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdvancedSearch;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;

        /// <summary>
        /// Title, quick-search title, filter text and grid title spans share one title cell.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;

        /// <summary>
        /// An ellipsis span in the friendly-search table holds the search result text, next to the
        /// reset-search and save-search links.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;

        /// <summary>
        /// There are two change-paging-style links: this one lies directly in the grid cell, and
        /// the one after the grid field is nested under the grid in the tree.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottom;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1;

        /// <summary>
        /// The bottom toolbar repeats the top toolbar's buttons and link and uses the same
        /// PerpectiveFoldersEnum type.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;

        /// <summary>
        /// Each block of fields with a shared prefix mirrors one set of argument names: activate,
        /// deactivate, changePagingStyle, resultListGoToPage, saveSearchAjax, quickSearchAjax and
        /// advancedSearchAjax. They are nullable, so an unset page number or flag stays null
        /// instead of looking like zero or false.
        /// </summary>
        private string _activateAllWords2Search;
        private int? _activatePageNumber;
        private long? _activateStartIdx;
        private long? _activateEndIdx;
        private int? _activateCurrentPagingStyle;
        private bool? _activateDisplayAdvancedParams;
        private global::AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryOrderParamDataContract? _activateOrderParam;
        private bool? _activateSearchExecuted;
        private string _activateDocumentTemplateName;
        private string _activateDossierTemplateName;
        private bool? _activateValidationTime;
        private bool? _activatePeriodicity;
        private bool? _activateSpecificLanguage;
        private global::Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _activateState;

        /// <summary>
        /// Same fourteen values as the activate block, kept separately for the deactivate action.
        /// </summary>
        private string _deactivateAllWords2Search;
        private int? _deactivatePageNumber;
        private long? _deactivateStartIdx;
        private long? _deactivateEndIdx;
        private int? _deactivateCurrentPagingStyle;
        private bool? _deactivateDisplayAdvancedParams;
        private global::AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryOrderParamDataContract? _deactivateOrderParam;
        private bool? _deactivateSearchExecuted;
        private string _deactivateDocumentTemplateName;
        private string _deactivateDossierTemplateName;
        private bool? _deactivateValidationTime;
        private bool? _deactivatePeriodicity;
        private bool? _deactivateSpecificLanguage;
        private global::Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _deactivateState;

        /// <summary>
        /// Same fourteen values again, for changing the grid's paging style.
        /// </summary>
        private string _changePagingStyleAllWords2Search;
        private int? _changePagingStylePageNumber;
        private long? _changePagingStyleStartIdx;
        private long? _changePagingStyleEndIdx;
        private int? _changePagingStyleCurrentPagingStyle;
        private bool? _changePagingStyleDisplayAdvancedParams;
        private global::AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryOrderParamDataContract? _changePagingStyleOrderParam;
        private bool? _changePagingStyleSearchExecuted;
        private string _changePagingStyleDocumentTemplateName;
        private string _changePagingStyleDossierTemplateName;
        private bool? _changePagingStyleValidationTime;
        private bool? _changePagingStylePeriodicity;
        private bool? _changePagingStyleSpecificLanguage;
        private global::Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _changePagingStyleState;

        /// <summary>
        /// Same fourteen values, for moving the result list to another page.
        /// </summary>
        private string _resultListGoToPageAllWords2Search;
        private int? _resultListGoToPagePageNumber;
        private long? _resultListGoToPageStartIdx;
        private long? _resultListGoToPageEndIdx;
        private int? _resultListGoToPageCurrentPagingStyle;
        private bool? _resultListGoToPageDisplayAdvancedParams;
        private global::AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryOrderParamDataContract? _resultListGoToPageOrderParam;
        private bool? _resultListGoToPageSearchExecuted;
        private string _resultListGoToPageDocumentTemplateName;
        private string _resultListGoToPageDossierTemplateName;
        private bool? _resultListGoToPageValidationTime;
        private bool? _resultListGoToPagePeriodicity;
        private bool? _resultListGoToPageSpecificLanguage;
        private global::Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _resultListGoToPageState;

        /// <summary>
        /// The save-search block holds the same fourteen values as the other blocks, plus a popup
        /// model key exposed through SaveSearchAjaxPopupModelKey.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;
        private string _saveSearchAjaxAllWords2Search;
        private int? _saveSearchAjaxPageNumber;
        private long? _saveSearchAjaxStartIdx;
        private long? _saveSearchAjaxEndIdx;
        private int? _saveSearchAjaxCurrentPagingStyle;
        private bool? _saveSearchAjaxDisplayAdvancedParams;
        private global::AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryOrderParamDataContract? _saveSearchAjaxOrderParam;
        private bool? _saveSearchAjaxSearchExecuted;
        private string _saveSearchAjaxDocumentTemplateName;
        private string _saveSearchAjaxDossierTemplateName;
        private bool? _saveSearchAjaxValidationTime;
        private bool? _saveSearchAjaxPeriodicity;
        private bool? _saveSearchAjaxSpecificLanguage;
        private global::Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _saveSearchAjaxState;

        /// <summary>
        /// The quick search block holds only the words and the advanced-parameters flag, with no
        /// paging, order or filter fields.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;
        private bool? _quickSearchAjaxDisplayAdvancedParams;

        /// <summary>
        /// The advanced search block carries the full set of fourteen values, like the activate
        /// block.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search;
        private int? _advancedSearchAjaxPageNumber;
        private long? _advancedSearchAjaxStartIdx;
        private long? _advancedSearchAjaxEndIdx;
        private int? _advancedSearchAjaxCurrentPagingStyle;
        private bool? _advancedSearchAjaxDisplayAdvancedParams;
        private global::AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryOrderParamDataContract? _advancedSearchAjaxOrderParam;
        private bool? _advancedSearchAjaxSearchExecuted;
        private string _advancedSearchAjaxDocumentTemplateName;
        private string _advancedSearchAjaxDossierTemplateName;
        private bool? _advancedSearchAjaxValidationTime;
        private bool? _advancedSearchAjaxPeriodicity;
        private bool? _advancedSearchAjaxSpecificLanguage;
        private global::Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _advancedSearchAjaxState;

        /// <summary>
        /// No value is given in its declaration, so it is null until assigned.
        /// </summary>
        private global::System.Collections.Generic.List<string> availableScreenCodes;

        /// <summary>
        /// returns selected value
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            // Activate is checked first and maps to TopActivate. For example, a model in the
            // Activate perspective gives PerpectiveFoldersEnum.TopActivate.
            if ((base.Model.CurrentPerspective == global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum.Activate))
            {
                return (PerpectiveFoldersEnum.TopActivate);
            }

            // Deactivate maps to TopDeactivate.
            if ((base.Model.CurrentPerspective == global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum.Deactivate))
            {
                return (PerpectiveFoldersEnum.TopDeactivate);
            }

            // Any other perspective returns a null PerpectiveFoldersEnum?, so no toolbar folder is
            // reported as selected.
            return default(global::System.Nullable<PerpectiveFoldersEnum>);
        }

        /// <summary>
        /// The release name is a fixed string equal to the first segment of ScreenCode.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "Community";
            }
        }

        public override string AreaName { get { return AREA_NAME; } }

        public override string ControllerName { get { return CONTROLLER_NAME; } }

        public override string ViewName { get { return VIEW_NAME; } }

        /// <summary>
        /// ScreenCode equals ReleaseName, AREA_NAME and CONTROLLER_NAME joined by dots. It is
        /// written as a literal, so renaming those constants leaves it unchanged.
        /// </summary>
        public override string ScreenCode { get { return "Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction"; } }

        /// <summary>
        /// Returns false for every instance of this controller.
        /// </summary>
        public override bool ModelStorageEnabled { get { return false; } }

        /// <summary>
        /// Builds a new collection on each call from eighteen named arguments of three kinds. The
        /// first kind is a StringValueWrapper, whose text is fixed from the model when this method
        /// runs. The second kind is a form element argument, whose lambda reads the element field
        /// only when the value is used. The third kind is a literal script expression that the
        /// browser evaluates.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // The array is cast to IEnumerable of MVCViewArgument to match the collection's
            // constructor parameter.
            return new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(((global::System.Collections.Generic.IEnumerable<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument>)(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                        new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            // The perspective's ToString gives the enum member's name as text, for
                            // example "Activate".
                            Name = "perspective", 
                            Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.CurrentPerspective.ToString())
                        }, 
                        new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "initAction", 
                            Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.InitAction.ToString())
                        }, 
                        new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "allWords2Search", 
                            Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                    // The lambda reads the field when the argument is resolved,
                                    // not here. An element assigned after this method runs is
                                    // therefore still the one used.
                                    Element = (() => this._txtAllWords2SearchAdvanced)
                                }
                        }, 
                        new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            // Page number, indexes and paging style are taken from the model as
                            // text at call time, so later model changes do not affect this
                            // collection.
                            Name = "pageNumber", 
                            Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.PageNumber.ToString())
                        }, 
                        new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            // Model.StartIndex is sent under two names, startIndex and startIdx. A
                            // StartIndex of 20 yields startIndex=20 and startIdx=20.
                            Name = "startIndex", 
                            Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.StartIndex.ToString())
                        }, 
                        new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "startIdx", 
                            Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.StartIndex.ToString())
                        }, 
                        new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            // EndIndex is likewise sent twice, as endIndex and endIdx, with the
                            // same text.
                            Name = "endIndex", 
                            Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.EndIndex.ToString())
                        }, 
                        new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "endIdx", 
                            Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.EndIndex.ToString())
                        }, 
                        new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "currentPagingStyle", 
                            Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.CurrentPagingStyle.ToString())
                        }, 
                        new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            // The value is a jQuery visibility test on the element with id
                            // trAdvancedSearchParams, evaluated in the browser when the trigger
                            // fires. The flag therefore reflects what the user sees, not a model
                            // field. AvoidCommas is set on the value and AvoidEncode on the
                            // argument, which control how the script text is emitted.
                            Name = "displayAdvancedParams", 
                            Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                    AvoidCommas = true
                                }, 
                            AvoidEncode = true
                        }, 
                        new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            // Unlike the other model values, this one is read through
                            // SearchCriteria.Value. It requires SearchCriteria and its Value to be
                            // present whenever the collection is built.
                            Name = "orderParam", 
                            Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.SearchCriteria.Value.OrderParam.ToString())
                        }, 
                        new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            // The searchExecuted flag comes from the model as text, so it reflects
                            // the model when this method runs.
                            Name = "searchExecuted", 
                            Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.SearchExecuted.ToString())
                        }, 
                        new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            // The template name arguments point at their text boxes, so the posted
                            // value is whatever the user has typed.
                            Name = "documentTemplateName", 
                            Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                    Element = (() => this._txtDocumentTemplateName)
                                }
                        }, 
                        new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "dossierTemplateName", 
                            Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                    Element = (() => this._txtDossierTemplateName)
                                }
                        }, 
                        new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            // The three radio groups are passed as elements, so the value sent is
                            // the option selected in the browser.
                            Name = "validationTime", 
                            Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                    Element = (() => this._rdbgValidationTime)
                                }
                        }, 
                        new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "periodicity", 
                            Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                    Element = (() => this._rdbgPeriodicity)
                                }
                        }, 
                        new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "specificLanguage", 
                            Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                    Element = (() => this._rdbgSpecificLanguage)
                                }
                        }, 
                        new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            // The state select is read live like the other form elements, so the
                            // selected option is sent, not a value from the model.
                            Name = "state", 
                            Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                    Element = (() => this._selState)
                                }
                        }})));
        }

        /// <summary>
        /// Public get and set for the save-search popup key, with no checks on the value assigned.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            get
            {
                return (this._saveSearchAjaxPopupModelKey);
            }
            set
            {
                _saveSearchAjaxPopupModelKey = value;
            }
        }
    }
}
