// Stand-in for the product's own code: the piece of the generated award management controller that holds what the first
// commit's pieces name but do not hold: its view name, the buttons of its perspective folders' tool bar (none selected by default),
// the arguments its paginators post (those of its save search link, as its _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow piece
// builds them), its folder actions' arguments read as properties, the fields of its elements and of its actions' arguments (their
// types as the pieces' initializers and actions give them).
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

    public abstract partial class AwardManagementControllerGenerated
    {
        // The buttons of the perspective folders' tool bar.
        protected enum PerpectiveFoldersEnum
        {
            /// <summary>
            /// The only member, and its value 0 is also the enum's default, so an uninitialized
            /// PerpectiveFoldersEnum reads as Back.
            /// </summary>
            Back = 0
        }

        /// <summary>
        /// Null marks no tool bar button as selected; since Back is the only member, an override
        /// can return either null or Back.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            return null;
        }

        /// <summary>
        /// A fixed name, the same on every read: no perspective, action or model value changes it.
        /// </summary>
        public override string ViewName { get { return "AwardManagement"; } }

        // The arguments the result grids' paginators post: the search as the page holds it.
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // A new collection is built on each call. Model values are turned into strings at that
            // moment with ToString, while the form element arguments hold lambdas that read the
            // element fields only when the value is taken, so those elements may be assigned after
            // this method runs. Reading OrderParam requires Model.SearchCriteria.Value to be set.
            // The displayAdvancedParams value is a browser-side jQuery expression, flagged to be
            // kept as written, so the post carries whether the advanced search row is visible at
            // that time.
            return new MVCViewArgumentCollection(new MVCViewArgument[] {
                new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => { return _txtAllWords2SearchAdvanced; } } },
                new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
                new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
                new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
                new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
                new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
                new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
                new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
                new MVCViewArgument() { Name = "uniqueIdentifier", Value = new MVCViewFormElementArgumentValue() { Element = () => { return _txtUniqueIdentifier; } } },
                new MVCViewArgument() { Name = "buyerDossierUniqueIdentifier", Value = new MVCViewFormElementArgumentValue() { Element = () => { return _txtBuyerDossierUniqueIdentifier; } } },
                new MVCViewArgument() { Name = "requestUniqueIdentifier", Value = new MVCViewFormElementArgumentValue() { Element = () => { return _txtRequestUniqueIdentifier; } } },
                new MVCViewArgument() { Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => { return _dtmbCreateDateFrom; } } },
                new MVCViewArgument() { Name = "createDateTo", Value = new MVCViewFormElementArgumentValue() { Element = () => { return _dtmbCreateDateTo; } } }
            });
        }

        // The arguments of the folder actions and of the save search, as the pieces read them.
        public string FolderFolderName
        {
            // Each folder argument property reads and writes its field directly, with no check, so
            // null or empty names pass through as given.
            get { return _folderFolderName; }
            set { _folderFolderName = value; }
        }

        public string FolderFolderCode
        {
            get { return _folderFolderCode; }
            set { _folderFolderCode = value; }
        }

        /// <summary>
        /// The delete folder pair is kept apart from the folder pair above, so a delete and a
        /// folder action each read their own name and code.
        /// </summary>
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
        /// Read-only: the popup model key can change only through its field, which the save search
        /// action's arguments fill.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            get { return _saveSearchAjaxPopupModelKey; }
        }

        // The elements of the page that its pieces build and read, and the arguments of its actions, kept for the model's
        // initialization after the action is called.
        protected string _advancedSearchAjaxAllWords2Search;
        /// <summary>
        /// The advanced search action's arguments: the same thirteen names as the posted search
        /// arguments, everything except perspective and initAction. Each is nullable, so an
        /// argument the request leaves out stays null and can be told apart from zero, false or an
        /// empty date.
        /// </summary>
        protected string _advancedSearchAjaxBuyerDossierUniqueIdentifier;
        protected DateTime? _advancedSearchAjaxCreateDateFrom;
        protected DateTime? _advancedSearchAjaxCreateDateTo;
        protected int? _advancedSearchAjaxCurrentPagingStyle;
        protected bool? _advancedSearchAjaxDisplayAdvancedParams;
        /// <summary>
        /// Start and end indexes are long, while the page number and paging style are int, matching
        /// the types the actions take for them.
        /// </summary>
        protected long? _advancedSearchAjaxEndIdx;
        protected AwardSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        protected int? _advancedSearchAjaxPageNumber;
        protected string _advancedSearchAjaxRequestUniqueIdentifier;
        protected bool? _advancedSearchAjaxSearchExecuted;
        protected long? _advancedSearchAjaxStartIdx;
        protected string _advancedSearchAjaxUniqueIdentifier;
        /// <summary>
        /// The change paging style action keeps its own copy of the same thirteen arguments, with
        /// the same types, so its values never mix with those of another action in the same
        /// controller.
        /// </summary>
        protected string _changePagingStyleAllWords2Search;
        protected string _changePagingStyleBuyerDossierUniqueIdentifier;
        protected DateTime? _changePagingStyleCreateDateFrom;
        protected DateTime? _changePagingStyleCreateDateTo;
        protected int? _changePagingStyleCurrentPagingStyle;
        protected bool? _changePagingStyleDisplayAdvancedParams;
        protected long? _changePagingStyleEndIdx;
        protected AwardSearchOrderParamDataContract? _changePagingStyleOrderParam;
        protected int? _changePagingStylePageNumber;
        protected string _changePagingStyleRequestUniqueIdentifier;
        protected bool? _changePagingStyleSearchExecuted;
        protected long? _changePagingStyleStartIdx;
        protected string _changePagingStyleUniqueIdentifier;
        /// <summary>
        /// The current perspective is kept apart from the given one below, so what the request
        /// asked for and what the screen shows can differ.
        /// </summary>
        protected AwardManagementPerspectiveEnum? _currentPerspective;
        protected string _deleteFolderFolderCode;
        protected string _deleteFolderFolderName;
        protected string _folderFolderCode;
        protected string _folderFolderName;
        protected AwardManagementPerspectiveEnum? _givenPerspective;
        /// <summary>
        /// The paging style link of the custom query grid, held so the pieces that build the grid
        /// and those that read it share one instance.
        /// </summary>
        protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        /// <summary>
        /// The index action's copy of the thirteen search arguments, typed like the other sets.
        /// </summary>
        protected string _indexAllWords2Search;
        protected string _indexBuyerDossierUniqueIdentifier;
        protected DateTime? _indexCreateDateFrom;
        protected DateTime? _indexCreateDateTo;
        protected int? _indexCurrentPagingStyle;
        protected bool? _indexDisplayAdvancedParams;
        protected long? _indexEndIdx;
        protected AwardSearchOrderParamDataContract? _indexOrderParam;
        protected int? _indexPageNumber;
        protected string _indexRequestUniqueIdentifier;
        protected bool? _indexSearchExecuted;
        protected long? _indexStartIdx;
        protected string _indexUniqueIdentifier;
        /// <summary>
        /// The perspective box links, one per award perspective, plus the advanced search and
        /// cancel links; each is a field so that building and reading the page use the same link
        /// object.
        /// </summary>
        protected MVCViewLink _lnkActiveApprovalAwardPerspectiveBoxLink;
        protected MVCViewLink _lnkAdvancedSearch;
        protected MVCViewLink _lnkAllAwardsPerspectiveBoxLink;
        protected MVCViewLink _lnkCancelBoxLink;
        protected MVCViewLink _lnkCanceledAwardPerspectiveBoxLink;
        protected MVCViewLink _lnkDraftAwardPerspectiveBoxLink;
        protected MVCViewLink _lnkFinishedAwardPerspectiveBoxLink;
        protected MVCViewLink _lnkLastModifiedAwardsPerspectiveBoxLink;
        protected MVCViewLink _lnkUnderApprovalAwardPerspectiveBoxLink;
        /// <summary>
        /// The quick search keeps just two arguments, the words and whether the advanced parameters
        /// are displayed, because it posts no paging, ordering, identifiers or dates.
        /// </summary>
        protected string _quickSearchAjaxAllWords2Search;
        protected bool? _quickSearchAjaxDisplayAdvancedParams;
        /// <summary>
        /// The result list paging action's copy of the thirteen search arguments, so a page change
        /// carries the whole search along with it.
        /// </summary>
        protected string _resultListGoToPageAllWords2Search;
        protected string _resultListGoToPageBuyerDossierUniqueIdentifier;
        protected DateTime? _resultListGoToPageCreateDateFrom;
        protected DateTime? _resultListGoToPageCreateDateTo;
        protected int? _resultListGoToPageCurrentPagingStyle;
        protected bool? _resultListGoToPageDisplayAdvancedParams;
        protected long? _resultListGoToPageEndIdx;
        protected AwardSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        protected int? _resultListGoToPagePageNumber;
        protected string _resultListGoToPageRequestUniqueIdentifier;
        protected bool? _resultListGoToPageSearchExecuted;
        protected long? _resultListGoToPageStartIdx;
        protected string _resultListGoToPageUniqueIdentifier;
        /// <summary>
        /// The save search action keeps the thirteen search arguments plus the popup model key
        /// below, fourteen fields in all.
        /// </summary>
        protected string _saveSearchAjaxAllWords2Search;
        protected string _saveSearchAjaxBuyerDossierUniqueIdentifier;
        protected DateTime? _saveSearchAjaxCreateDateFrom;
        protected DateTime? _saveSearchAjaxCreateDateTo;
        protected int? _saveSearchAjaxCurrentPagingStyle;
        protected bool? _saveSearchAjaxDisplayAdvancedParams;
        protected long? _saveSearchAjaxEndIdx;
        protected AwardSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        protected int? _saveSearchAjaxPageNumber;
        /// <summary>
        /// Backs the read-only SaveSearchAjaxPopupModelKey property.
        /// </summary>
        protected string _saveSearchAjaxPopupModelKey;
        protected string _saveSearchAjaxRequestUniqueIdentifier;
        protected bool? _saveSearchAjaxSearchExecuted;
        protected long? _saveSearchAjaxStartIdx;
        protected string _saveSearchAjaxUniqueIdentifier;
        /// <summary>
        /// The table parts of the page's layout, held as fields so the pieces that build the bottom
        /// row's folder, option and tool boxes and the middle row's title, widget and grid rows can
        /// find the same instances later.
        /// </summary>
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
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        /// <summary>
        /// The search widget of the middle row's widget cell, the last element the pieces share
        /// through these fields.
        /// </summary>
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
    }
}
