/*
 * Defines the abstract base for a screen that searches procedure type validation catalogs by free
 * text, name, state, catalog version and a creation date range. It shows the hits in a paged grid
 * and offers an Activate action from top and bottom toolbars. Shared state is base.Model, supplied
 * by BusinessLineManagementControllerBase, plus protected fields holding each view element and
 * private fields holding parameters captured per action. GetAllMvcViewArguments turns model values
 * and live form elements into named request arguments, so the element fields it reads must be
 * assigned before its lambdas run.
 */
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using System;
using System.Web;
using System.Collections.Generic;
using System.ServiceModel;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Metamodels;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataBinding;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Mail;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using Fenlalio.CommonLibrary.MvcLib.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Generated;
using AlneDex.CommonBusiness.Common;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.ReferenceData.Mvc.Client;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureTypeValidationCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureTypeValidationCatalogManagementBulkActionModel>
    {
        /// <summary>
        /// These names are exposed through the overriding properties below. The controller and view
        /// hold the same text as separate constants, so editing one leaves the other unchanged.
        /// </summary>
        private const String AREA_NAME = "ProcedureProfile";
        private const String CONTROLLER_NAME = "ProcedureTypeValidationCatalogManagementBulkAction";
        private const String VIEW_NAME = "ProcedureTypeValidationCatalogManagementBulkAction";

        /// <summary>
        /// Nullable, so an unset perspective stays distinct from every enum member; it starts as
        /// null.
        /// </summary>
        private ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum? _currentPerspective = null;

        /// <summary>
        /// Each element field is named after its path in the layout tree. For example,
        /// _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate is the TopActivate button
        /// inside the perspective toolbar, in the first cell of the top row of the main table.
        /// Being protected, every element is reachable from derived controllers.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// The top toolbar is mirrored by a bottom toolbar further down. Both are keyed by
        /// PerpectiveFoldersEnum, and each holds its own TopActivate, ClosePopUp and Back controls,
        /// so a control added to one is absent from the other unless added there too.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        /// <summary>
        /// The short-named fields that follow are the search inputs and buttons. Six of them are
        /// read live by GetAllMvcViewArguments: _txtAllWords2SearchAdvanced, _txtName, _selState,
        /// _txtCatalogVersion and the two date boxes.
        /// </summary>
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        /// <summary>
        /// Two free-text boxes exist, and only the advanced one feeds the allWords2Search argument.
        /// Text typed in the quick box therefore does not reach that argument collection.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtName;
        protected MVCViewSelect _selState;
        protected MVCViewTextBox _txtCatalogVersion;
        /// <summary>
        /// The from and to boxes bound a creation date range and travel as separate createDateFrom
        /// and createDateTo arguments.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbCreateDateFrom;
        protected MVCViewDateTimeBox _dtmbCreateDateTo;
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
        /// Two change-paging-style links exist, one placed directly in the grid row cell and one
        /// owned by the result grid. They are separate objects, so hiding or restyling one leaves
        /// the other as it is.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
        /// <summary>
        /// Parameters captured for the Activate action are the thirteen values
        /// GetAllMvcViewArguments publishes, minus perspective and initAction, with start and end
        /// index counted once. Each is nullable or a reference type, so a value absent from the
        /// request stays distinct from zero, false or an enum default.
        /// </summary>
        private String _activateAllWords2Search;
        /// <summary>
        /// Page numbers are Int32, while the start and end indexes are Int64.
        /// </summary>
        private Int32? _activatePageNumber;
        private Int64? _activateStartIdx;
        private Int64? _activateEndIdx;
        private Int32? _activateCurrentPagingStyle;
        private Boolean? _activateDisplayAdvancedParams;
        private ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract? _activateOrderParam;
        private Boolean? _activateSearchExecuted;
        private String _activateName;
        private ProcedureProfileCatalogStateDataContract? _activateState;
        private Int32? _activateCatalogVersion;
        private DateTime? _activateCreateDateFrom;
        private DateTime? _activateCreateDateTo;
        /// <summary>
        /// The change-paging-style set repeats the thirteen Activate values under its own prefix.
        /// Each action keeps a separate copy, so filling one set never overwrites another's.
        /// </summary>
        private String _changePagingStyleAllWords2Search;
        private Int32? _changePagingStylePageNumber;
        private Int64? _changePagingStyleStartIdx;
        private Int64? _changePagingStyleEndIdx;
        private Int32? _changePagingStyleCurrentPagingStyle;
        private Boolean? _changePagingStyleDisplayAdvancedParams;
        private ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;
        private Boolean? _changePagingStyleSearchExecuted;
        private String _changePagingStyleName;
        private ProcedureProfileCatalogStateDataContract? _changePagingStyleState;
        private Int32? _changePagingStyleCatalogVersion;
        private DateTime? _changePagingStyleCreateDateFrom;
        private DateTime? _changePagingStyleCreateDateTo;
        /// <summary>
        /// The same thirteen values, kept for moving the result grid to another page.
        /// </summary>
        private String _resultListGoToPageAllWords2Search;
        private Int32? _resultListGoToPagePageNumber;
        private Int64? _resultListGoToPageStartIdx;
        private Int64? _resultListGoToPageEndIdx;
        private Int32? _resultListGoToPageCurrentPagingStyle;
        private Boolean? _resultListGoToPageDisplayAdvancedParams;
        private ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        private Boolean? _resultListGoToPageSearchExecuted;
        private String _resultListGoToPageName;
        private ProcedureProfileCatalogStateDataContract? _resultListGoToPageState;
        private Int32? _resultListGoToPageCatalogVersion;
        private DateTime? _resultListGoToPageCreateDateFrom;
        private DateTime? _resultListGoToPageCreateDateTo;
        /// <summary>
        /// The save-search set holds the thirteen values plus a popup model key. That key is the
        /// only captured field exposed publicly, through SaveSearchAjaxPopupModelKey.
        /// </summary>
        private String _saveSearchAjaxPopupModelKey;
        private String _saveSearchAjaxAllWords2Search;
        private Int32? _saveSearchAjaxPageNumber;
        private Int64? _saveSearchAjaxStartIdx;
        private Int64? _saveSearchAjaxEndIdx;
        private Int32? _saveSearchAjaxCurrentPagingStyle;
        private Boolean? _saveSearchAjaxDisplayAdvancedParams;
        private ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        private Boolean? _saveSearchAjaxSearchExecuted;
        private String _saveSearchAjaxName;
        private ProcedureProfileCatalogStateDataContract? _saveSearchAjaxState;
        private Int32? _saveSearchAjaxCatalogVersion;
        private DateTime? _saveSearchAjaxCreateDateFrom;
        private DateTime? _saveSearchAjaxCreateDateTo;
        /// <summary>
        /// Quick search captures only the free text and the advanced-panel flag. Paging, ordering
        /// and the field criteria are not part of its set.
        /// </summary>
        private String _quickSearchAjaxAllWords2Search;
        private Boolean? _quickSearchAjaxDisplayAdvancedParams;
        /// <summary>
        /// Advanced search keeps the full thirteen values, like the Activate set.
        /// </summary>
        private String _advancedSearchAjaxAllWords2Search;
        private Int32? _advancedSearchAjaxPageNumber;
        private Int64? _advancedSearchAjaxStartIdx;
        private Int64? _advancedSearchAjaxEndIdx;
        private Int32? _advancedSearchAjaxCurrentPagingStyle;
        private Boolean? _advancedSearchAjaxDisplayAdvancedParams;
        private ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        private Boolean? _advancedSearchAjaxSearchExecuted;
        private String _advancedSearchAjaxName;
        private ProcedureProfileCatalogStateDataContract? _advancedSearchAjaxState;
        private Int32? _advancedSearchAjaxCatalogVersion;
        private DateTime? _advancedSearchAjaxCreateDateFrom;
        private DateTime? _advancedSearchAjaxCreateDateTo;
        /// <summary>
        /// Eighteen screen codes, each being the ScreenCode value or that value extended by dotted
        /// segments. For example, SearchCard.SearchForm.Others.Name sits under
        /// SearchCard.SearchForm.Others. The six Others entries match the six search inputs read by
        /// GetAllMvcViewArguments. The list is built once per controller instance.
        /// </summary>
        private List<String> availableScreenCodes = new List<String>(){"BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.TopActivate","BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction","BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.TreeTreeViewCard","BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.TreeViewRootCard","BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.SearchCard","BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.SearchCard.SearchForm","BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.SearchCard.SearchForm.SubTitleFor","BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.SearchCard.SearchForm.Search","BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.SearchCard.SearchForm.Others","BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.SearchCard.SearchForm.Others.AllWords2Search","BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.SearchCard.SearchForm.Others.Name","BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.SearchCard.SearchForm.Others.State","BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.SearchCard.SearchForm.Others.CatalogVersion","BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.SearchCard.SearchForm.Others.CreateDateFrom","BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.SearchCard.SearchForm.Others.CreateDateTo","BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.CardEditPopUp","BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.ResultListCard","BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.BottomActivate"};

        /// <summary>
        /// Maps the model's perspective to the toolbar folder to select. Activate gives
        /// TopActivate, and any other value gives null, so no folder is selected. Being virtual,
        /// derived controllers can replace this mapping.
        /// </summary>
        protected virtual ProcedureTypeValidationCatalogManagementBulkActionControllerGenerated.PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            if (base.Model.CurrentPerspective == ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum.Activate)
                return PerpectiveFoldersEnum.TopActivate;
            return null;
        }
        
        /// <summary>
        /// ReleaseName, AreaName and ControllerName give the three segments BusinessLine,
        /// ProcedureProfile and ProcedureTypeValidationCatalogManagementBulkAction that open the
        /// screen code.
        /// </summary>
        public override String ReleaseName { get { return "BusinessLine"; } }
        public override String AreaName { get { return AREA_NAME; } }
        public override String ControllerName { get { return CONTROLLER_NAME; } }
        public override String ViewName { get { return VIEW_NAME; } }
        /// <summary>
        /// The screen code is a literal, not joined from the properties above. Changing AREA_NAME
        /// or CONTROLLER_NAME therefore leaves it, and every entry of availableScreenCodes,
        /// unchanged.
        /// </summary>
        public override String ScreenCode { get { return "BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction"; } }
        /// <summary>
        /// Returning false disables model storage for this screen; a derived class can override it.
        /// </summary>
        public override Boolean ModelStorageEnabled { get { return (false); } }

        /// <summary>
        /// Builds the argument set in a fixed order. Values taken from base.Model are turned into
        /// strings when this runs, so later model changes are not reflected in the returned
        /// collection. The form-element values hold lambdas that read the element fields only when
        /// evaluated, so those fields may be assigned after this call but must be set before
        /// evaluation.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // startIndex and startIdx both carry Model.StartIndex, and endIndex and endIdx both
            // carry Model.EndIndex, so a StartIndex of 20 yields "20" under both names.
            // displayAdvancedParams is a literal jQuery expression testing whether
            // #trAdvancedSearchParams is visible, with AvoidCommas and AvoidEncode set. orderParam
            // requires SearchCriteria.Value to be a
            // ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated, otherwise
            // the cast throws.
            return new MVCViewArgumentCollection(
                new MVCViewArgument() {Name = "perspective", Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())},
                new MVCViewArgument() {Name = "initAction", Value = new StringValueWrapper(base.Model.InitAction.ToString())},
                new MVCViewArgument() {Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue(){Element = () => (_txtAllWords2SearchAdvanced)}},
                new MVCViewArgument() {Name = "pageNumber", Value = new StringValueWrapper(base.Model.PageNumber.ToString())},
                new MVCViewArgument() {Name = "startIndex", Value = new StringValueWrapper(base.Model.StartIndex.ToString())},
                new MVCViewArgument() {Name = "startIdx", Value = new StringValueWrapper(base.Model.StartIndex.ToString())},
                new MVCViewArgument() {Name = "endIndex", Value = new StringValueWrapper(base.Model.EndIndex.ToString())},
                new MVCViewArgument() {Name = "endIdx", Value = new StringValueWrapper(base.Model.EndIndex.ToString())},
                new MVCViewArgument() {Name = "currentPagingStyle", Value = new StringValueWrapper(base.Model.CurrentPagingStyle.ToString())},
                new MVCViewArgument() {Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true}, AvoidEncode = true},
                new MVCViewArgument() {Name = "orderParam", Value = new StringValueWrapper(((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)base.Model.SearchCriteria.Value).OrderParam.ToString())},
                new MVCViewArgument() {Name = "searchExecuted", Value = new StringValueWrapper(base.Model.SearchExecuted.ToString())},
                new MVCViewArgument() {Name = "name", Value = new MVCViewFormElementArgumentValue(){Element = () => (_txtName)}},
                new MVCViewArgument() {Name = "state", Value = new MVCViewFormElementArgumentValue(){Element = () => (_selState)}},
                new MVCViewArgument() {Name = "catalogVersion", Value = new MVCViewFormElementArgumentValue(){Element = () => (_txtCatalogVersion)}},
                new MVCViewArgument() {Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue(){Element = () => (_dtmbCreateDateFrom)}},
                new MVCViewArgument() {Name = "createDateTo", Value = new MVCViewFormElementArgumentValue(){Element = () => (_dtmbCreateDateTo)}}
            );
        }

        /// <summary>
        /// Pages of this screen use the Dashboard master page unless a derived class overrides
        /// this.
        /// </summary>
        protected override String MasterPageName { get { return "Dashboard"; } }

        /// <summary>
        /// Public accessor for the save-search popup key, the one captured action field readable
        /// and writable from outside the class.
        /// </summary>
        public String SaveSearchAjaxPopupModelKey { get { return (_saveSearchAjaxPopupModelKey); } set { _saveSearchAjaxPopupModelKey = value; } }
    }
}
