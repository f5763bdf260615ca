// Stand-in for the product's own code: the piece of the generated evaluation sheet management controller that holds what the first
// commit's pieces name but do not hold: its view and release names, the buttons of its perspective folders' tool bar (none selected
// by default) and its folders' action names, the arguments its paginators post (those of its paging style link, as its
// InitializeCell1FormGridRowCell1ResultListViewColViewColLink piece builds them), the list of its breadcrumb's screen codes, the
// fields of its elements and of its actions' arguments (their types as the pieces' initializers and actions give them).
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

    public abstract partial class EvaluationSheetManagementControllerGenerated
    {
        // The buttons of the perspective folders' tool bar.
        protected enum PerpectiveFoldersEnum
        {
            /// <summary>
            /// Back, numbered 0, is the only button on the tool bar, and the tool bar field further
            /// down is typed on this enum.
            /// </summary>
            Back = 0
        }

        // The folders of the screen, by the names its folder actions take.
        public enum FolderActionNames
        {
            /// <summary>
            /// The members take the implicit values 0 and 1. Adding a member before another one
            /// shifts the numbers of every member after it.
            /// </summary>
            LastModifiedEvaluationSheets,
            AllEvaluationSheets
        }

        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            // Returning null leaves every tool bar button unselected. The nullable return type
            // lets an override pick Back instead.
            return null;
        }

        public override string ReleaseName { get { return "BusinessLine"; } }

        /// <summary>
        /// Unlike a path, this bare name is resolved by MVC's usual view lookup in the controller's
        /// and shared view folders.
        /// </summary>
        public override string ViewName { get { return "EvaluationSheetManagement"; } }

        // The arguments the result grids' paginators post: the search as the page holds it.
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // Model's values are read when this method runs. The perspective, init action, paging
            // numbers, order and searchExecuted are taken as strings through ToString, so Model
            // and SearchCriteria.Value must be present. The search fields are passed as lambdas,
            // which read the element fields only when the argument is used, so those fields need
            // not exist yet. The displayAdvancedParams value is a client-side expression left
            // unencoded, so the browser works out whether the advanced block is visible.
            return new MVCViewArgumentCollection(new MVCViewArgument[] {
                new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                new MVCViewArgument() { Name = "docUniqueIdentifier", Value = Model.DocUniqueIdentifier },
                new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => { return _txtAllWords2SearchAdvanced; } } },
                new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
                new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
                new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
                new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
                new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
                new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
                new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
                new MVCViewArgument() { Name = "uniqueIdentifier", Value = new MVCViewFormElementArgumentValue() { Element = () => { return _txtUniqueIdentifier; } } },
                new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = () => { return _txtName; } } },
                new MVCViewArgument() { Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => { return _dtmbCreateDateFrom; } } },
                new MVCViewArgument() { Name = "createDateTo", Value = new MVCViewFormElementArgumentValue() { Element = () => { return _dtmbCreateDateTo; } } }
            });
        }

        // The elements of the page that its pieces build and read, and the arguments of its actions, kept for the model's
        // initialization after the action is called.
        protected string _advancedSearchAjaxAllWords2Search;
        /// <summary>
        /// Each action keeps its own group of fields, named by its prefix, holding the same search
        /// parameters: words, creation date range, paging style, page, start and end index, order,
        /// name and identifier. All of them are nullable, so a parameter the action did not receive
        /// stays null.
        /// </summary>
        protected DateTime? _advancedSearchAjaxCreateDateFrom;
        protected DateTime? _advancedSearchAjaxCreateDateTo;
        protected int? _advancedSearchAjaxCurrentPagingStyle;
        protected bool? _advancedSearchAjaxDisplayAdvancedParams;
        protected string _advancedSearchAjaxDocUniqueIdentifier;
        protected long? _advancedSearchAjaxEndIdx;
        protected string _advancedSearchAjaxName;
        /// <summary>
        /// The fully qualified type here names the same contract as the shorter name used by the
        /// other order fields.
        /// </summary>
        protected AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationSheetIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        protected int? _advancedSearchAjaxPageNumber;
        protected bool? _advancedSearchAjaxSearchExecuted;
        protected long? _advancedSearchAjaxStartIdx;
        protected string _advancedSearchAjaxUniqueIdentifier;
        protected string _changePagingStyleAllWords2Search;
        protected DateTime? _changePagingStyleCreateDateFrom;
        protected DateTime? _changePagingStyleCreateDateTo;
        /// <summary>
        /// Int32?, Boolean? and Int64? are the same types as int?, bool? and long?, so this group
        /// matches the advanced search group field by field.
        /// </summary>
        protected Int32? _changePagingStyleCurrentPagingStyle;
        protected Boolean? _changePagingStyleDisplayAdvancedParams;
        protected string _changePagingStyleDocUniqueIdentifier;
        protected Int64? _changePagingStyleEndIdx;
        protected string _changePagingStyleName;
        protected EvaluationSheetIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;
        protected Int32? _changePagingStylePageNumber;
        protected Boolean? _changePagingStyleSearchExecuted;
        protected Int64? _changePagingStyleStartIdx;
        protected string _changePagingStyleUniqueIdentifier;
        /// <summary>
        /// The current and the given perspective use the same enum and are kept apart, so the
        /// perspective asked for can differ from the one in effect.
        /// </summary>
        protected EvaluationSheetManagementPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// The delete folder and folder actions each keep a document identifier together with a
        /// folder code and name.
        /// </summary>
        protected string _deleteFolderDocUniqueIdentifier;
        protected string _deleteFolderFolderCode;
        protected string _deleteFolderFolderName;
        protected string _folderDocUniqueIdentifier;
        protected string _folderFolderCode;
        protected string _folderFolderName;
        protected MVCViewForm _frmMainForm;
        protected EvaluationSheetManagementPerspectiveEnum? _givenPerspective;
        /// <summary>
        /// The custom query results use a dynamic grid while the result list uses a plain grid.
        /// Each grid has its own link for changing the paging style.
        /// </summary>
        protected MVCViewDynamicGrid _grdCustomQueryResultGrid;
        protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        protected string _indexAllWords2Search;
        protected DateTime? _indexCreateDateFrom;
        protected DateTime? _indexCreateDateTo;
        protected int? _indexCurrentPagingStyle;
        protected bool? _indexDisplayAdvancedParams;
        protected string _indexDocUniqueIdentifier;
        protected long? _indexEndIdx;
        protected string _indexName;
        protected EvaluationSheetIndexedSearchOrderParamDataContract? _indexOrderParam;
        protected int? _indexPageNumber;
        protected bool? _indexSearchExecuted;
        protected long? _indexStartIdx;
        protected string _indexUniqueIdentifier;
        protected MVCViewLink _lnkAllEvaluationSheetsPerspectiveBoxLink;
        protected MVCViewLink _lnkLastModifiedEvaluationSheetsPerspectiveBoxLink;
        /// <summary>
        /// The quick search keeps only the words, the advanced flag and the document identifier,
        /// and the reset search keeps only the identifier.
        /// </summary>
        protected string _quickSearchAjaxAllWords2Search;
        protected bool? _quickSearchAjaxDisplayAdvancedParams;
        protected string _quickSearchAjaxDocUniqueIdentifier;
        protected string _resetSearchAjaxDocUniqueIdentifier;
        protected string _resultListGoToPageAllWords2Search;
        protected DateTime? _resultListGoToPageCreateDateFrom;
        protected DateTime? _resultListGoToPageCreateDateTo;
        protected Int32? _resultListGoToPageCurrentPagingStyle;
        protected Boolean? _resultListGoToPageDisplayAdvancedParams;
        protected string _resultListGoToPageDocUniqueIdentifier;
        protected Int64? _resultListGoToPageEndIdx;
        protected string _resultListGoToPageName;
        protected EvaluationSheetIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        protected Int32? _resultListGoToPagePageNumber;
        protected Boolean? _resultListGoToPageSearchExecuted;
        protected Int64? _resultListGoToPageStartIdx;
        protected string _resultListGoToPageUniqueIdentifier;
        protected string _saveSearchAjaxAllWords2Search;
        protected DateTime? _saveSearchAjaxCreateDateFrom;
        protected DateTime? _saveSearchAjaxCreateDateTo;
        protected int? _saveSearchAjaxCurrentPagingStyle;
        protected bool? _saveSearchAjaxDisplayAdvancedParams;
        protected string _saveSearchAjaxDocUniqueIdentifier;
        protected long? _saveSearchAjaxEndIdx;
        protected string _saveSearchAjaxName;
        protected EvaluationSheetIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        protected int? _saveSearchAjaxPageNumber;
        /// <summary>
        /// The save search group also carries a popup model key, which none of the other groups
        /// has.
        /// </summary>
        protected string _saveSearchAjaxPopupModelKey;
        protected bool? _saveSearchAjaxSearchExecuted;
        protected long? _saveSearchAjaxStartIdx;
        protected string _saveSearchAjaxUniqueIdentifier;
        /// <summary>
        /// Each layout field is named by its nesting path from the main table down through rows and
        /// cells. Moving an element in the layout therefore changes its name.
        /// </summary>
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        /// <summary>
        /// The bottom row's form holds three link box widgets, for folders, options and tools, with
        /// two separator cells between them.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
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
        /// The fully qualified row and cell types are the same types as the short names used by the
        /// neighbouring fields.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        /// <summary>
        /// The search result text uses an ellipsis span, inside the friendly search table next to
        /// the reset and save links.
        /// </summary>
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// The perspective tool bar is typed on PerpectiveFoldersEnum and holds the back link and
        /// the close popup button.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        /// <summary>
        /// Holds the breadcrumb's list of screen codes once it has been built.
        /// </summary>
        private List<string> availableScreenCodes;
    }
}
