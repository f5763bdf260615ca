// Stand-in for the product's own code: the piece of the generated reply analysis management controller that holds what the
// first commit's pieces name but do not hold (its view and release names, the prefix its elements' names begin with, the buttons
// of its perspective folders' tool bar, none selected, the fields of its elements and of its actions' arguments, its screen codes
// list, its folder arguments, the arguments its triggers send back), as the supplier evaluation management's pieces hold them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class ReplyAnalysisManagementControllerGenerated
    {
        // The buttons of the perspective folders' tool bar.
        protected enum PerpectiveFoldersEnum
        {
            Back = 0
        }

        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            return null;
        }

        /// <summary>
        /// Release part of the names used for this view; paired with ViewName to identify it.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }

        /// <summary>
        /// View name for this screen; it matches the middle of the element name prefix below.
        /// </summary>
        public override string ViewName { get { return "ReplyAnalysisManagement"; } }

        // The key its elements' names begin with (as the other pieces name them: "BusinessLine.Tendering.ReplyAnalysisManagement.<element>").
        protected string GetPageComponentNamePrefix()
        {
            // The trailing dot lets a caller append an element name directly: appending "Grid"
            // gives "BusinessLine.Tendering.ReplyAnalysisManagement.Grid". Dropping the dot would
            // run the view name into the element name.
            return "BusinessLine.Tendering.ReplyAnalysisManagement.";
        }

        /// <summary>
        /// Plain wrapper over _saveSearchAjaxPopupModelKey with no checks, so null or an empty key
        /// is stored and returned as given.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            get { return _saveSearchAjaxPopupModelKey; }
            set { _saveSearchAjaxPopupModelKey = value; }
        }

        /// <summary>
        /// Folder name and code are exposed as separate properties over their own fields; nothing
        /// here keeps the two in step, so a caller that sets one must set the other itself.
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

        /// <summary>
        /// Same pair as the folder name and code above, but with separate backing fields. Setting
        /// the folder pair leaves the delete-folder pair unchanged.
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

        // The arguments its triggers send back (the names of its actions' parameters), in the generator's form.
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // Builds a new collection on every call. Model-backed values are turned into strings
            // with ToString at this moment, so they are a snapshot: if PageNumber is 3 now,
            // "pageNumber" stays "3" even if the model changes later. Form-element values are
            // lambdas that are not run here, so the text boxes and date boxes only need to be
            // assigned by the time the delegate is invoked. The same StartIndex and EndIndex
            // values go out under both "startIndex"/"startIdx" and "endIndex"/"endIdx", so an
            // action whose parameter uses either name receives them. "displayAdvancedParams" is a
            // literal jQuery expression run in the browser, and AvoidEncode sends it unescaped.
            return new MVCViewArgumentCollection(new[]{
                new MVCViewArgument{Name = "perspective" ,Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
                new MVCViewArgument{Name = "initAction" ,Value = new StringValueWrapper(Model.InitAction.ToString())},
                new MVCViewArgument{Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue{ Element = () => _txtAllWords2SearchAdvanced}},
                new MVCViewArgument{Name = "pageNumber" ,Value = new StringValueWrapper(Model.PageNumber.ToString())},
                new MVCViewArgument{Name = "startIndex" ,Value = new StringValueWrapper(Model.StartIndex.ToString())},
                new MVCViewArgument{Name = "startIdx" ,Value = new StringValueWrapper(Model.StartIndex.ToString())},
                new MVCViewArgument{Name = "endIndex" ,Value = new StringValueWrapper(Model.EndIndex.ToString())},
                new MVCViewArgument{Name = "endIdx" ,Value = new StringValueWrapper(Model.EndIndex.ToString())},
                new MVCViewArgument{Name = "currentPagingStyle" ,Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},
                new MVCViewArgument{Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true} , AvoidEncode = true},
                new MVCViewArgument{Name = "orderParam" ,Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},
                new MVCViewArgument{Name = "searchExecuted" ,Value = new StringValueWrapper(Model.SearchExecuted.ToString())},
                new MVCViewArgument{Name = "reference", Value = new MVCViewFormElementArgumentValue{ Element = () => _txtReference}},
                new MVCViewArgument{Name = "buyerDossierUniqueIdentifier", Value = new MVCViewFormElementArgumentValue{ Element = () => _txtBuyerDossierUniqueIdentifier}},
                new MVCViewArgument{Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue{ Element = () => _dtmbCreateDateFrom}},
                new MVCViewArgument{Name = "createDateTo", Value = new MVCViewFormElementArgumentValue{ Element = () => _dtmbCreateDateTo}}
            });
        }

        // The fields of its elements and of its actions' arguments (their types as the pieces' initializers and actions give them).
        protected string _advancedSearchAjaxAllWords2Search;
        /// <summary>
        /// Arguments of the advanced search action, one field per parameter of the argument list.
        /// They are nullable, so a parameter that was not posted reads as null, not as zero or
        /// false.
        /// </summary>
        protected string _advancedSearchAjaxBuyerDossierUniqueIdentifier;
        protected DateTime? _advancedSearchAjaxCreateDateFrom;
        protected DateTime? _advancedSearchAjaxCreateDateTo;
        protected int? _advancedSearchAjaxCurrentPagingStyle;
        protected bool? _advancedSearchAjaxDisplayAdvancedParams;
        /// <summary>
        /// Start and end indexes are long while page number and paging style are int. A value
        /// copied between these fields and an int needs an explicit cast.
        /// </summary>
        protected long? _advancedSearchAjaxEndIdx;
        /// <summary>
        /// The sort order is kept as the search contract's own order type, not as the string that
        /// the argument list posts.
        /// </summary>
        protected ReplyAnalysisIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        protected int? _advancedSearchAjaxPageNumber;
        protected string _advancedSearchAjaxReference;
        protected bool? _advancedSearchAjaxSearchExecuted;
        protected long? _advancedSearchAjaxStartIdx;
        /// <summary>
        /// From here the fields mix view elements with further action argument groups; the element
        /// fields start out null.
        /// </summary>
        protected MVCViewButton _btnGoButton;
        /// <summary>
        /// The paging-style change action takes the same twelve arguments as the advanced search,
        /// so the trigger can post one full argument set to either action.
        /// </summary>
        protected string _changePagingStyleAllWords2Search;
        protected string _changePagingStyleBuyerDossierUniqueIdentifier;
        protected DateTime? _changePagingStyleCreateDateFrom;
        protected DateTime? _changePagingStyleCreateDateTo;
        protected int? _changePagingStyleCurrentPagingStyle;
        protected bool? _changePagingStyleDisplayAdvancedParams;
        protected long? _changePagingStyleEndIdx;
        protected ReplyAnalysisIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;
        protected int? _changePagingStylePageNumber;
        protected string _changePagingStyleReference;
        protected bool? _changePagingStyleSearchExecuted;
        protected long? _changePagingStyleStartIdx;
        /// <summary>
        /// Nullable perspective values; a null value means no perspective has been set.
        /// </summary>
        protected ReplyAnalysisManagementPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// Backing fields for the folder and delete-folder properties above; only their name and
        /// code are held.
        /// </summary>
        protected string _deleteFolderFolderCode;
        protected string _deleteFolderFolderName;
        protected string _folderFolderCode;
        protected string _folderFolderName;
        protected MVCViewForm _frmMainForm;
        protected ReplyAnalysisManagementPerspectiveEnum? _givenPerspective;
        protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        /// <summary>
        /// Arguments of the Index action, the same twelve parameters again.
        /// </summary>
        protected string _indexAllWords2Search;
        protected string _indexBuyerDossierUniqueIdentifier;
        protected DateTime? _indexCreateDateFrom;
        protected DateTime? _indexCreateDateTo;
        protected int? _indexCurrentPagingStyle;
        protected bool? _indexDisplayAdvancedParams;
        protected long? _indexEndIdx;
        protected ReplyAnalysisIndexedSearchOrderParamDataContract? _indexOrderParam;
        protected int? _indexPageNumber;
        protected string _indexReference;
        protected bool? _indexSearchExecuted;
        protected long? _indexStartIdx;
        protected MVCViewLink _lnkAllReplyAnalysissPerspectiveBoxLink;
        protected MVCViewLink _lnkLastModifiedReplyAnalysissPerspectiveBoxLink;
        /// <summary>
        /// The quick search keeps only the free text and the advanced-panel flag; the other
        /// criteria have no field for this action.
        /// </summary>
        protected string _quickSearchAjaxAllWords2Search;
        protected bool? _quickSearchAjaxDisplayAdvancedParams;
        /// <summary>
        /// Arguments of the go-to-page action, again the full twelve.
        /// </summary>
        protected string _resultListGoToPageAllWords2Search;
        protected string _resultListGoToPageBuyerDossierUniqueIdentifier;
        protected DateTime? _resultListGoToPageCreateDateFrom;
        protected DateTime? _resultListGoToPageCreateDateTo;
        protected int? _resultListGoToPageCurrentPagingStyle;
        protected bool? _resultListGoToPageDisplayAdvancedParams;
        protected long? _resultListGoToPageEndIdx;
        protected ReplyAnalysisIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        protected int? _resultListGoToPagePageNumber;
        protected string _resultListGoToPageReference;
        protected bool? _resultListGoToPageSearchExecuted;
        protected long? _resultListGoToPageStartIdx;
        /// <summary>
        /// Arguments of the save-search action: the same twelve plus the popup model key, which the
        /// public property exposes.
        /// </summary>
        protected string _saveSearchAjaxAllWords2Search;
        protected string _saveSearchAjaxBuyerDossierUniqueIdentifier;
        protected DateTime? _saveSearchAjaxCreateDateFrom;
        protected DateTime? _saveSearchAjaxCreateDateTo;
        protected int? _saveSearchAjaxCurrentPagingStyle;
        protected bool? _saveSearchAjaxDisplayAdvancedParams;
        protected long? _saveSearchAjaxEndIdx;
        protected ReplyAnalysisIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        protected int? _saveSearchAjaxPageNumber;
        protected string _saveSearchAjaxPopupModelKey;
        protected string _saveSearchAjaxReference;
        protected bool? _saveSearchAjaxSearchExecuted;
        protected long? _saveSearchAjaxStartIdx;
        /// <summary>
        /// Layout elements of the main table. Each name spells the nesting path from the main table
        /// through rows, cells and inner tables down to the element.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        /// <summary>
        /// Link box widgets sit in the boxes row, one each in the folders, options and tools cells,
        /// with separator cells between them.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        /// <summary>
        /// The search summary uses an ellipsis span, so long text is cut short rather than widening
        /// the row.
        /// </summary>
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// Quick search text box. The argument list reads allWords2Search from the advanced text
        /// box, not from this one.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;
        /// <summary>
        /// Has no initializer, so it is null until something assigns it.
        /// </summary>
        private List<string> availableScreenCodes;
    }
}
