// Stand-in for the product's own generated code (not in the first commit): the piece of the ComparativeAnalysisManagement screen's
// generated controller that no file holds and its pieces read, written as its sibling ComparativeEvaluationManagement's generated
// controller holds the same members: the name of the release, the class prefix and model file name its view name and screen code
// are built from, the perspective tool bar's items and selected item, the arguments its triggers send back, the layout elements its pieces build and the fields its
// actions keep their arguments in.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;

    public abstract partial class ComparativeAnalysisManagementControllerGenerated
    {
        /// <summary>
        /// The view's class prefix. Being a const, its value is copied into each place that uses it
        /// when that code compiles, so code compiled against an older value keeps that value until
        /// it is rebuilt.
        /// </summary>
        protected const string ClassPrefix = "ComparativeAnalysisManagement";

        /// <summary>
        /// Holds the same text as ClassPrefix but is a separate constant, so editing one leaves the
        /// other unchanged; keep them matched when the prefix and the model file name must agree.
        /// </summary>
        protected const string ModelFileName = "ComparativeAnalysisManagement";

        /// <summary>
        /// Get the name of the release where controller is included.
        /// </summary>
        public override string ReleaseName
        {
            // Returns the same fixed string on every call. Because it overrides a base member,
            // code that reaches the controller through its base type also gets this value.
            get { return "BusinessLine"; }
        }

        /// <summary>
        /// Item type of the perspective tool bar held in
        /// _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, and the result type of
        /// GetPerpectiveFoldersSelectedItem.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            /// <summary>
            /// The only member and the first, so it has the underlying value 0 and is
            /// default(PerpectiveFoldersEnum); inserting a member before it would change its
            /// number.
            /// </summary>
            Back
        }

        // The arguments its triggers send back to its actions, under the names of the actions' parameters (the Index action's).
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // Builds a new collection of fifteen arguments on each call, of three kinds. Wrapped
            // strings call ToString on the model at once, so they are a snapshot of the model at
            // call time (PageNumber 3 gives "3"), and a null reference among those model values
            // throws here. Form-element values hold lambdas, so a field is read only when the
            // lambda is invoked and an element assigned later is still picked up.
            // displayAdvancedParams is a literal jQuery expression, so its value comes from
            // whether #trAdvancedSearchParams is visible in the browser. It is the only argument
            // with AvoidCommas and AvoidEncode set.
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
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "name", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = (() => this._txtName) } },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "createDateFrom", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = (() => this._dtmbCreateDateFrom) } },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "createDateTo", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = (() => this._dtmbCreateDateTo) } },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "pPI", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = (() => this._txtPPI) } },
            });
        }

        /// <summary>
        /// Virtual so a derived controller can mark a tool bar item as selected; this version
        /// selects none.
        /// </summary>
        protected virtual ComparativeAnalysisManagementControllerGenerated.PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            // Null leaves HasValue false, which is different from returning Back even though Back
            // is the enum's zero value.
            return null;
        }

        /// <summary>
        /// Each action keeps its arguments in private fields named after the action plus the
        /// parameter. Partial parts of the class share private members, so any part can read them.
        /// The DocUniqueIdentifier and PPI fields for this action and several others are declared
        /// further down, so one action's set is split across the list.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search;
        private System.DateTime? _advancedSearchAjaxCreateDateFrom;
        private System.DateTime? _advancedSearchAjaxCreateDateTo;
        /// <summary>
        /// Value types here are nullable, so an argument left unset (null) can be told apart from 0
        /// or false.
        /// </summary>
        private int? _advancedSearchAjaxCurrentPagingStyle;
        private bool? _advancedSearchAjaxDisplayAdvancedParams;
        private long? _advancedSearchAjaxEndIdx;
        private string _advancedSearchAjaxName;
        private AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        private int? _advancedSearchAjaxPageNumber;
        private bool? _advancedSearchAjaxSearchExecuted;
        private long? _advancedSearchAjaxStartIdx;
        private string _advancedSearchAjaxUniqueIdentifier;
        /// <summary>
        /// Element fields are protected so derived controllers can reach the elements the pieces
        /// build.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnGoButton;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;
        /// <summary>
        /// Mirrors the advanced-search set field for field. With its DocUniqueIdentifier and PPI
        /// fields below it holds fourteen values: every trigger argument name except perspective.
        /// </summary>
        private string _changePagingStyleAllWords2Search;
        private System.DateTime? _changePagingStyleCreateDateFrom;
        private System.DateTime? _changePagingStyleCreateDateTo;
        private int? _changePagingStyleCurrentPagingStyle;
        private bool? _changePagingStyleDisplayAdvancedParams;
        private long? _changePagingStyleEndIdx;
        private string _changePagingStyleName;
        private AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;
        private int? _changePagingStylePageNumber;
        private bool? _changePagingStyleSearchExecuted;
        private long? _changePagingStyleStartIdx;
        private string _changePagingStyleUniqueIdentifier;
        /// <summary>
        /// The two folder actions hold only a folder code and name here, plus one
        /// DocUniqueIdentifier field each further down.
        /// </summary>
        private string _deleteFolderFolderCode;
        private string _deleteFolderFolderName;
        private string _folderFolderCode;
        private string _folderFolderName;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        /// <summary>
        /// Unlike the other elements, this grid's type comes from the MvcBase namespace, not
        /// MvcLib.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid _grdCustomQueryResultGrid;
        /// <summary>
        /// The grid's name is the prefix, so this link belongs to the result grid and is the
        /// paging-style switch inside it.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdvancedSearch;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCollapseFields;
        /// <summary>
        /// Quick search keeps only the words and the advanced-panel flag, plus a
        /// DocUniqueIdentifier field below, far fewer than the advanced search's fourteen.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;
        private bool? _quickSearchAjaxDisplayAdvancedParams;
        /// <summary>
        /// Go-to-page uses the same fourteen-value set as the paging-style change, including its
        /// DocUniqueIdentifier and PPI fields below.
        /// </summary>
        private string _resultListGoToPageAllWords2Search;
        private System.DateTime? _resultListGoToPageCreateDateFrom;
        private System.DateTime? _resultListGoToPageCreateDateTo;
        private int? _resultListGoToPageCurrentPagingStyle;
        private bool? _resultListGoToPageDisplayAdvancedParams;
        private long? _resultListGoToPageEndIdx;
        private string _resultListGoToPageName;
        private AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        private int? _resultListGoToPagePageNumber;
        private bool? _resultListGoToPageSearchExecuted;
        private long? _resultListGoToPageStartIdx;
        private string _resultListGoToPageUniqueIdentifier;
        /// <summary>
        /// Save search holds the fourteen values of the search actions above and one more,
        /// _saveSearchAjaxPopupModelKey.
        /// </summary>
        private string _saveSearchAjaxAllWords2Search;
        private System.DateTime? _saveSearchAjaxCreateDateFrom;
        private System.DateTime? _saveSearchAjaxCreateDateTo;
        private int? _saveSearchAjaxCurrentPagingStyle;
        private bool? _saveSearchAjaxDisplayAdvancedParams;
        private long? _saveSearchAjaxEndIdx;
        private string _saveSearchAjaxName;
        private AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        private int? _saveSearchAjaxPageNumber;
        /// <summary>
        /// The only argument field not shared with another action.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;
        private bool? _saveSearchAjaxSearchExecuted;
        private long? _saveSearchAjaxStartIdx;
        private string _saveSearchAjaxUniqueIdentifier;
        /// <summary>
        /// Layout fields are named by their path through nested tables: tbl for a table, Tr for a
        /// row, Td for a cell. For example, _tblMainTableTrRowMiddleTdCell1 is the first cell of
        /// the middle row of the main table.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;
        /// <summary>
        /// The bottom row holds a form table whose boxes row has three link boxes (folders,
        /// options, tools) set apart by two separator cells.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottom;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        /// <summary>
        /// The middle row stacks the title row, the search widget row, two separator rows and the
        /// result grid row, all inside its first cell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        /// <summary>
        /// These two links sit in the buttons cell of a friendly search table that the
        /// search-friendly-text row holds. Their names record that path.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        /// <summary>
        /// Advanced and quick search have separate title spans.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        /// <summary>
        /// The top row carries the perspective tool bar, which holds a close-popup button and the
        /// Back link.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowTop;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// Typed on PerpectiveFoldersEnum, so its items are the members of that enum, and
        /// GetPerpectiveFoldersSelectedItem returns its selected item.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ComparativeAnalysisManagementControllerGenerated.PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        /// <summary>
        /// Matches Back, the enum's only member.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        /// <summary>
        /// The allWords2Search trigger argument reads _txtAllWords2SearchAdvanced, not this field.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2Search;
        /// <summary>
        /// Has no initializer, so it is null until something assigns a list, and calling Add before
        /// that throws.
        /// </summary>
        private List<string> availableScreenCodes;
        /// <summary>
        /// DocUniqueIdentifier and PPI fields for the actions above, following the
        /// action-plus-parameter naming. PPI appears only for the four actions with full search
        /// sets.
        /// </summary>
        private string _advancedSearchAjaxDocUniqueIdentifier;
        private string _advancedSearchAjaxPPI;
        private string _changePagingStyleDocUniqueIdentifier;
        private string _changePagingStylePPI;
        private string _deleteFolderDocUniqueIdentifier;
        private string _folderDocUniqueIdentifier;
        private string _quickSearchAjaxDocUniqueIdentifier;
        /// <summary>
        /// Reset search has no argument field apart from this one.
        /// </summary>
        private string _resetSearchAjaxDocUniqueIdentifier;
        private string _resultListGoToPageDocUniqueIdentifier;
        private string _resultListGoToPagePPI;
        private string _saveSearchAjaxDocUniqueIdentifier;
        private string _saveSearchAjaxPPI;
        /// <summary>
        /// Perspective box links, one for all comparative analyses and one for the last modified.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAllComparativeAnalysissPerspectiveBoxLink;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkLastModifiedComparativeAnalysissPerspectiveBoxLink;
    }
}
