// Stand-in for the product's own code: the piece of the generated request amendment management controller that holds what the
// first commit's pieces name but do not hold (its view and release names and area, the buttons of its perspective folders' tool
// bar, none selected, the arguments its paginators post (the Index action's, under its parameters' names), the fields of its
// elements and of its actions' arguments, its screen codes list), as the supplier evaluation management's piece holds them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;

    public abstract partial class RequestAmendmentManagementControllerGenerated
    {
        /// <summary>
        /// Area segment for the routes of this controller, kept private to this class.
        /// </summary>
        private const string AREA_NAME = "Tendering";

        // The buttons of the perspective folders' tool bar.
        protected enum PerpectiveFoldersEnum
        {
            /// <summary>
            /// The only toolbar button; the generic toolbar widget field further down is typed by
            /// this enum.
            /// </summary>
            Back = 0
        }

        /// <summary>
        /// By default no toolbar button is selected. A derived controller can override this to
        /// return Back and mark that button.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            // Null, not Back, so that by default the toolbar shows no button as selected.
            return null;
        }

        /// <summary>
        /// Release name shared with the other management screens of this area.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }

        /// <summary>
        /// View name used when this controller renders its page.
        /// </summary>
        public override string ViewName { get { return "RequestAmendmentManagement"; } }

        // The arguments its paginators send back to its actions, under the names of the actions' parameters (the Index action's).
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // A fresh collection is built on each call. Model values are stringified now as a
            // snapshot, and form values are read later through lambdas. "docUniqueIdentifier"
            // comes from the model, not from a form field, so paging keeps the same document scope
            // without the user re-entering it. Unlike a list that sends both spellings, only
            // "startIdx" and "endIdx" are posted, so an action parameter named startIndex would
            // receive nothing. "baseState" is read from the state select, and "uniqueIdentifier",
            // "procedureRequestRef" and "requestTitle" from their text boxes. The
            // displayAdvancedParams literal is jQuery evaluated in the browser and is sent
            // unencoded.
            return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
            {
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.CurrentPerspective.ToString()) },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "docUniqueIdentifier", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.DocUniqueIdentifier.ToString()) },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "allWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = (() => this._txtAllWords2SearchAdvanced) } },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "pageNumber", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.PageNumber.ToString()) },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "startIdx", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.StartIndex.ToString()) },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "endIdx", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.EndIndex.ToString()) },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "currentPagingStyle", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.CurrentPagingStyle.ToString()) },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "displayAdvancedParams", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "orderParam", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.SearchCriteria.Value.OrderParam.ToString()) },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "searchExecuted", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.SearchExecuted.ToString()) },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "uniqueIdentifier", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = (() => this._txtUniqueIdentifier) } },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "procedureRequestRef", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = (() => this._txtProcedureRequestRef) } },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "requestTitle", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = (() => this._txtRequestTitle) } },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "createDateFrom", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = (() => this._dtmbCreateDateFrom) } },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "createDateTo", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = (() => this._dtmbCreateDateTo) } },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "baseState", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = (() => this._selBaseState) } },
            });
        }

        /// <summary>
        /// A private list with no initializer, so it is null until assigned.
        /// </summary>
        private List<string> availableScreenCodes;

        // The fields of its elements and of its actions' arguments (their types as the pieces' initializers and actions give them).
        protected string _advancedSearchAjaxAllWords2Search;
        /// <summary>
        /// Arguments of the advanced search action, one nullable field per parameter. The base
        /// state uses the amendment state contract type, matching the select that posts it.
        /// </summary>
        protected RequestAmendmentStateDataContract? _advancedSearchAjaxBaseState;
        protected DateTime? _advancedSearchAjaxCreateDateFrom;
        protected DateTime? _advancedSearchAjaxCreateDateTo;
        protected int? _advancedSearchAjaxCurrentPagingStyle;
        protected bool? _advancedSearchAjaxDisplayAdvancedParams;
        /// <summary>
        /// Each argument group in this class carries the document unique identifier, from the full
        /// search groups down to the folder, delete-folder and reset-search fields, so every action
        /// can stay tied to one document.
        /// </summary>
        protected string _advancedSearchAjaxDocUniqueIdentifier;
        protected long? _advancedSearchAjaxEndIdx;
        /// <summary>
        /// The sort order is kept as the amendment search's order contract type; the argument list
        /// posts it as text.
        /// </summary>
        protected RequestAmendmentIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        protected int? _advancedSearchAjaxPageNumber;
        protected string _advancedSearchAjaxProcedureRequestRef;
        protected string _advancedSearchAjaxRequestTitle;
        protected bool? _advancedSearchAjaxSearchExecuted;
        protected long? _advancedSearchAjaxStartIdx;
        protected string _advancedSearchAjaxUniqueIdentifier;
        /// <summary>
        /// Two buttons: go and search.
        /// </summary>
        protected MVCViewButton _btnGoButton;
        protected MVCViewButton _btnSearchButton;
        /// <summary>
        /// The paging-style change takes the same fifteen arguments as the advanced search, so one
        /// posted argument set fits both actions.
        /// </summary>
        protected string _changePagingStyleAllWords2Search;
        protected RequestAmendmentStateDataContract? _changePagingStyleBaseState;
        protected DateTime? _changePagingStyleCreateDateFrom;
        protected DateTime? _changePagingStyleCreateDateTo;
        protected int? _changePagingStyleCurrentPagingStyle;
        protected bool? _changePagingStyleDisplayAdvancedParams;
        protected string _changePagingStyleDocUniqueIdentifier;
        protected long? _changePagingStyleEndIdx;
        protected RequestAmendmentIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;
        protected int? _changePagingStylePageNumber;
        protected string _changePagingStyleProcedureRequestRef;
        protected string _changePagingStyleRequestTitle;
        protected bool? _changePagingStyleSearchExecuted;
        protected long? _changePagingStyleStartIdx;
        protected string _changePagingStyleUniqueIdentifier;
        /// <summary>
        /// Nullable perspective values; null means none has been set.
        /// </summary>
        protected RequestAmendmentManagementPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// The folder and delete-folder actions each take a name, a code and the document
        /// identifier. This class has no property over them.
        /// </summary>
        protected string _deleteFolderDocUniqueIdentifier;
        protected string _deleteFolderFolderCode;
        protected string _deleteFolderFolderName;
        /// <summary>
        /// Date boxes read lazily by the "createDateFrom" and "createDateTo" arguments. Each must
        /// be assigned before those lambdas run.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbCreateDateFrom;
        protected MVCViewDateTimeBox _dtmbCreateDateTo;
        protected string _folderDocUniqueIdentifier;
        protected string _folderFolderCode;
        protected string _folderFolderName;
        protected MVCViewForm _frmMainForm;
        protected RequestAmendmentManagementPerspectiveEnum? _givenPerspective;
        /// <summary>
        /// The dynamic grid type comes from the base library's namespace, not from the Elements
        /// namespace imported above, so it is written out fully.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid _grdCustomQueryResultGrid;
        /// <summary>
        /// There are two paging-style links, one named under the custom query grid and one under
        /// the result list grid further down. Each is a separate field.
        /// </summary>
        protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        /// <summary>
        /// Arguments of the Index action, the same fifteen fields as the search actions.
        /// </summary>
        protected string _indexAllWords2Search;
        protected RequestAmendmentStateDataContract? _indexBaseState;
        protected DateTime? _indexCreateDateFrom;
        protected DateTime? _indexCreateDateTo;
        protected int? _indexCurrentPagingStyle;
        protected bool? _indexDisplayAdvancedParams;
        protected string _indexDocUniqueIdentifier;
        protected long? _indexEndIdx;
        protected RequestAmendmentIndexedSearchOrderParamDataContract? _indexOrderParam;
        protected int? _indexPageNumber;
        protected string _indexProcedureRequestRef;
        protected string _indexRequestTitle;
        protected bool? _indexSearchExecuted;
        protected long? _indexStartIdx;
        protected string _indexUniqueIdentifier;
        /// <summary>
        /// Links that open and collapse the advanced search fields. The displayAdvancedParams
        /// argument reads the row's visibility in the browser rather than any field here.
        /// </summary>
        protected MVCViewLink _lnkAdvancedSearch;
        protected MVCViewLink _lnkAllRequestAmendmentsPerspectiveBoxLink;
        protected MVCViewLink _lnkCollapseFields;
        protected MVCViewLink _lnkLastModifiedRequestAmendmentsPerspectiveBoxLink;
        /// <summary>
        /// The quick search keeps only the free text, the advanced-panel flag and the document
        /// identifier.
        /// </summary>
        protected string _quickSearchAjaxAllWords2Search;
        protected bool? _quickSearchAjaxDisplayAdvancedParams;
        protected string _quickSearchAjaxDocUniqueIdentifier;
        /// <summary>
        /// The reset search keeps only the document identifier, so clearing the criteria still
        /// returns to the same document.
        /// </summary>
        protected string _resetSearchAjaxDocUniqueIdentifier;
        /// <summary>
        /// Arguments of the go-to-page action, the full fifteen.
        /// </summary>
        protected string _resultListGoToPageAllWords2Search;
        protected RequestAmendmentStateDataContract? _resultListGoToPageBaseState;
        protected DateTime? _resultListGoToPageCreateDateFrom;
        protected DateTime? _resultListGoToPageCreateDateTo;
        protected int? _resultListGoToPageCurrentPagingStyle;
        protected bool? _resultListGoToPageDisplayAdvancedParams;
        protected string _resultListGoToPageDocUniqueIdentifier;
        protected long? _resultListGoToPageEndIdx;
        protected RequestAmendmentIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        protected int? _resultListGoToPagePageNumber;
        protected string _resultListGoToPageProcedureRequestRef;
        protected string _resultListGoToPageRequestTitle;
        protected bool? _resultListGoToPageSearchExecuted;
        protected long? _resultListGoToPageStartIdx;
        protected string _resultListGoToPageUniqueIdentifier;
        /// <summary>
        /// Arguments of the save-search action: the fifteen plus a popup model key.
        /// </summary>
        protected string _saveSearchAjaxAllWords2Search;
        protected RequestAmendmentStateDataContract? _saveSearchAjaxBaseState;
        protected DateTime? _saveSearchAjaxCreateDateFrom;
        protected DateTime? _saveSearchAjaxCreateDateTo;
        protected int? _saveSearchAjaxCurrentPagingStyle;
        protected bool? _saveSearchAjaxDisplayAdvancedParams;
        protected string _saveSearchAjaxDocUniqueIdentifier;
        protected long? _saveSearchAjaxEndIdx;
        protected RequestAmendmentIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        protected int? _saveSearchAjaxPageNumber;
        protected string _saveSearchAjaxPopupModelKey;
        protected string _saveSearchAjaxProcedureRequestRef;
        protected string _saveSearchAjaxRequestTitle;
        protected bool? _saveSearchAjaxSearchExecuted;
        protected long? _saveSearchAjaxStartIdx;
        protected string _saveSearchAjaxUniqueIdentifier;
        /// <summary>
        /// The state select that feeds the "baseState" argument.
        /// </summary>
        protected MVCViewSelect _selBaseState;
        /// <summary>
        /// Layout elements of the main table. Each name spells the path from the main table through
        /// rows, cells and inner tables to the element.
        /// </summary>
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        /// <summary>
        /// The result list grid in the middle form's grid row, with its own paging-style link.
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        /// <summary>
        /// Reset and save-search links share the buttons cell beside the search summary text.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        /// <summary>
        /// Search widget placed in the widget row of the middle form.
        /// </summary>
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// Typed by PerpectiveFoldersEnum, so this toolbar's buttons are exactly that enum's
        /// values, and GetPerpectiveFoldersSelectedItem names which one is shown as selected.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        /// <summary>
        /// The Back link and the close-popup button both live under the perspective folders
        /// toolbar.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        /// <summary>
        /// Quick search text box. The argument list reads allWords2Search from the advanced box on
        /// the next line, not from this one.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        /// <summary>
        /// Text boxes read lazily by the "procedureRequestRef", "requestTitle" and
        /// "uniqueIdentifier" arguments.
        /// </summary>
        protected MVCViewTextBox _txtProcedureRequestRef;
        protected MVCViewTextBox _txtRequestTitle;
        protected MVCViewTextBox _txtUniqueIdentifier;
    }
}
