// Stand-in for the product's own code: the piece of the generated procedure request management controller that holds what the first
// commit's pieces name but do not hold: its view and release names, the buttons of its perspective folders' tool bar (none selected
// by default), the fields of its elements and of its actions' arguments (their types as the pieces' initializers and actions give
// them).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class ProcedureRequestManagementControllerGenerated
    {
        // The buttons of the perspective folders' tool bar.
        protected enum PerpectiveFoldersEnum
        {
            /// <summary>
            /// Back, at 0, is the only value the enum declares, so it is the only button that a
            /// tool bar typed on this enum can name; a new button needs a new value here.
            /// </summary>
            Back = 0
        }

        /// <summary>
        /// Returns the tool bar button to show as selected, where null means none is. The method
        /// returns null, so Back is never marked unless a derived controller overrides this and
        /// returns it.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            return null;
        }

        /// <summary>
        /// Fixed to "BusinessLine", the same release name the opening phases configuration
        /// controller returns; as an override it replaces whatever value the base controller gives.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }

        /// <summary>
        /// Fixed to "ProcedureRequestManagement"; a derived controller that wants another view name
        /// has to override this property again.
        /// </summary>
        public override string ViewName { get { return "ProcedureRequestManagement"; } }

        // The elements of the page that its pieces build and read, and the arguments of its actions, kept for the model's
        // initialization after the action is called.
        protected string _advancedSearchAjaxAllWords2Search;
        /// <summary>
        /// The Advanced Search Ajax action keeps its twenty-one arguments in these fields. Every
        /// value-type field is nullable, so an argument the action did not receive stays null
        /// instead of becoming 0, false or DateTime.MinValue, and a missing value can be told apart
        /// from a real zero or false.
        /// </summary>
        protected ProcedureRequestStateDataContract? _advancedSearchAjaxBaseState;
        protected string _advancedSearchAjaxBusinessOperation;
        protected string _advancedSearchAjaxBuyerDossierUniqueIdentifier;
        /// <summary>
        /// Each end of the create date range, and of the reply due date range below, is its own
        /// nullable field, so one end can be set while the other stays null.
        /// </summary>
        protected DateTime? _advancedSearchAjaxCreateDateFrom;
        protected DateTime? _advancedSearchAjaxCreateDateTo;
        protected int? _advancedSearchAjaxCurrentPagingStyle;
        protected bool? _advancedSearchAjaxDisplayAdvancedParams;
        protected string _advancedSearchAjaxDocUniqueIdentifier;
        protected DateTime? _advancedSearchAjaxDueDateForReceivingRepliesFrom;
        protected DateTime? _advancedSearchAjaxDueDateForReceivingRepliesTo;
        /// <summary>
        /// Start and end indexes are long? while page number and paging style are int?, so code
        /// that moves a value between these fields must convert it.
        /// </summary>
        protected long? _advancedSearchAjaxEndIdx;
        protected string _advancedSearchAjaxName;
        protected ProcedureRequestSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        protected int? _advancedSearchAjaxPageNumber;
        protected string _advancedSearchAjaxProcedureCountry;
        protected string _advancedSearchAjaxProcedureType;
        protected string _advancedSearchAjaxReference;
        protected bool? _advancedSearchAjaxSearchExecuted;
        protected long? _advancedSearchAjaxStartIdx;
        protected string _advancedSearchAjaxUniqueIdentifier;
        /// <summary>
        /// The Change Paging Style action keeps the same twenty-one arguments under its own prefix,
        /// as do Index and Result List Go To Page below. Because each action has its own set,
        /// storing one action's arguments never overwrites another's.
        /// </summary>
        protected string _changePagingStyleAllWords2Search;
        protected ProcedureRequestStateDataContract? _changePagingStyleBaseState;
        protected string _changePagingStyleBusinessOperation;
        protected string _changePagingStyleBuyerDossierUniqueIdentifier;
        protected DateTime? _changePagingStyleCreateDateFrom;
        protected DateTime? _changePagingStyleCreateDateTo;
        protected int? _changePagingStyleCurrentPagingStyle;
        protected bool? _changePagingStyleDisplayAdvancedParams;
        protected string _changePagingStyleDocUniqueIdentifier;
        protected DateTime? _changePagingStyleDueDateForReceivingRepliesFrom;
        protected DateTime? _changePagingStyleDueDateForReceivingRepliesTo;
        protected long? _changePagingStyleEndIdx;
        protected string _changePagingStyleName;
        protected ProcedureRequestSearchOrderParamDataContract? _changePagingStyleOrderParam;
        protected int? _changePagingStylePageNumber;
        protected string _changePagingStyleProcedureCountry;
        protected string _changePagingStyleProcedureType;
        protected string _changePagingStyleReference;
        protected bool? _changePagingStyleSearchExecuted;
        protected long? _changePagingStyleStartIdx;
        protected string _changePagingStyleUniqueIdentifier;
        /// <summary>
        /// _currentPerspective and _givenPerspective below share one nullable enum type but are
        /// separate fields, so they can hold different perspectives; null in either means none is
        /// set.
        /// </summary>
        protected ProcedureRequestManagementPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// Delete Folder and Folder each take the same three strings: the document identifier, the
        /// folder code and the folder name, each in a field of its own.
        /// </summary>
        protected string _deleteFolderDocUniqueIdentifier;
        protected string _deleteFolderFolderCode;
        protected string _deleteFolderFolderName;
        protected string _folderDocUniqueIdentifier;
        protected string _folderFolderCode;
        protected string _folderFolderName;
        /// <summary>
        /// Each longer layout field name extends a shorter one, as _tblMainTableTrRowBottomTdCell1
        /// extends _tblMainTableTrRowBottom. None of these fields has an initializer, so each one
        /// starts null until the class assigns it.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected ProcedureRequestManagementPerspectiveEnum? _givenPerspective;
        protected string _indexAllWords2Search;
        protected ProcedureRequestStateDataContract? _indexBaseState;
        protected string _indexBusinessOperation;
        protected string _indexBuyerDossierUniqueIdentifier;
        protected DateTime? _indexCreateDateFrom;
        protected DateTime? _indexCreateDateTo;
        protected int? _indexCurrentPagingStyle;
        protected bool? _indexDisplayAdvancedParams;
        protected string _indexDocUniqueIdentifier;
        protected DateTime? _indexDueDateForReceivingRepliesFrom;
        protected DateTime? _indexDueDateForReceivingRepliesTo;
        protected long? _indexEndIdx;
        protected string _indexName;
        protected ProcedureRequestSearchOrderParamDataContract? _indexOrderParam;
        protected int? _indexPageNumber;
        protected string _indexProcedureCountry;
        protected string _indexProcedureType;
        protected string _indexReference;
        protected bool? _indexSearchExecuted;
        protected long? _indexStartIdx;
        protected string _indexUniqueIdentifier;
        /// <summary>
        /// Twelve links, one field each and all of type MVCViewLink, one for each perspective named
        /// in its field.
        /// </summary>
        protected MVCViewLink _lnkAllProcedureRequestsPerspectiveBoxLink;
        protected MVCViewLink _lnkApprovedPerspectiveBoxLink;
        protected MVCViewLink _lnkAwardedPerspectiveBoxLink;
        protected MVCViewLink _lnkCanceledPerspectiveBoxLink;
        protected MVCViewLink _lnkInEditionPerspectiveBoxLink;
        protected MVCViewLink _lnkLastModifiedProcedureRequestsPerspectiveBoxLink;
        protected MVCViewLink _lnkNegotiationPerspectiveBoxLink;
        protected MVCViewLink _lnkOpenedPerspectiveBoxLink;
        protected MVCViewLink _lnkPublishedPerspectiveBoxLink;
        protected MVCViewLink _lnkReadyToOpenPerspectiveBoxLink;
        protected MVCViewLink _lnkSuspendedPerspectiveBoxLink;
        protected MVCViewLink _lnkUnderApprovalPerspectiveBoxLink;
        /// <summary>
        /// Quick Search Ajax takes only three arguments: the words to search, whether advanced
        /// parameters show, and the document identifier. Reset Search Ajax below takes only the
        /// document identifier.
        /// </summary>
        protected string _quickSearchAjaxAllWords2Search;
        protected bool? _quickSearchAjaxDisplayAdvancedParams;
        protected string _quickSearchAjaxDocUniqueIdentifier;
        protected string _resetSearchAjaxDocUniqueIdentifier;
        protected string _resultListGoToPageAllWords2Search;
        protected ProcedureRequestStateDataContract? _resultListGoToPageBaseState;
        protected string _resultListGoToPageBusinessOperation;
        protected string _resultListGoToPageBuyerDossierUniqueIdentifier;
        protected DateTime? _resultListGoToPageCreateDateFrom;
        protected DateTime? _resultListGoToPageCreateDateTo;
        protected int? _resultListGoToPageCurrentPagingStyle;
        protected bool? _resultListGoToPageDisplayAdvancedParams;
        protected string _resultListGoToPageDocUniqueIdentifier;
        protected DateTime? _resultListGoToPageDueDateForReceivingRepliesFrom;
        protected DateTime? _resultListGoToPageDueDateForReceivingRepliesTo;
        protected long? _resultListGoToPageEndIdx;
        protected string _resultListGoToPageName;
        protected ProcedureRequestSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        protected int? _resultListGoToPagePageNumber;
        protected string _resultListGoToPageProcedureCountry;
        protected string _resultListGoToPageProcedureType;
        protected string _resultListGoToPageReference;
        protected bool? _resultListGoToPageSearchExecuted;
        protected long? _resultListGoToPageStartIdx;
        protected string _resultListGoToPageUniqueIdentifier;
        /// <summary>
        /// Save Search Ajax keeps the same twenty-one search arguments plus one more, the popup
        /// model key, for twenty-two fields in all.
        /// </summary>
        protected string _saveSearchAjaxAllWords2Search;
        protected ProcedureRequestStateDataContract? _saveSearchAjaxBaseState;
        protected string _saveSearchAjaxBusinessOperation;
        protected string _saveSearchAjaxBuyerDossierUniqueIdentifier;
        protected DateTime? _saveSearchAjaxCreateDateFrom;
        protected DateTime? _saveSearchAjaxCreateDateTo;
        protected int? _saveSearchAjaxCurrentPagingStyle;
        protected bool? _saveSearchAjaxDisplayAdvancedParams;
        protected string _saveSearchAjaxDocUniqueIdentifier;
        protected DateTime? _saveSearchAjaxDueDateForReceivingRepliesFrom;
        protected DateTime? _saveSearchAjaxDueDateForReceivingRepliesTo;
        protected long? _saveSearchAjaxEndIdx;
        protected string _saveSearchAjaxName;
        protected ProcedureRequestSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        protected int? _saveSearchAjaxPageNumber;
        protected string _saveSearchAjaxPopupModelKey;
        protected string _saveSearchAjaxProcedureCountry;
        protected string _saveSearchAjaxProcedureType;
        protected string _saveSearchAjaxReference;
        protected bool? _saveSearchAjaxSearchExecuted;
        protected long? _saveSearchAjaxStartIdx;
        protected string _saveSearchAjaxUniqueIdentifier;
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        /// <summary>
        /// This row's type is written with its full namespace, but that namespace is imported above
        /// and the other rows use the short name, so it is the same MVCViewTableRow type.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        /// <summary>
        /// The friendly search text sits in an MVCViewSpanEllipsis, the only element of that type
        /// among these fields.
        /// </summary>
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// The tool bar is generic over PerpectiveFoldersEnum, so its buttons can only be that
        /// enum's values. The close popup button and the back link after it are separate fields.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        /// <summary>
        /// Unlike every other field here, availableScreenCodes is private. Only code of this class,
        /// in any of its partial pieces, can reach it; derived controllers cannot.
        /// </summary>
        private List<string> availableScreenCodes;
    }
}
