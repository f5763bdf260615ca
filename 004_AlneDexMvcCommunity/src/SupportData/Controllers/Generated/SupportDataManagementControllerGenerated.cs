/*
 * Defines the abstract base of the support data management screen controller, bound to
 * SupportDataManagementModel through CommunityManagementControllerBase. It keeps references to the
 * screen's elements as a nested layout. A form holds a main table: its top row carries a
 * perspective-folder toolbar, its middle row carries the search fields, titles, search summary and
 * two result grids, and its bottom row carries three link boxes. Groups of private fields hold
 * parameter values under name prefixes such as index, changePagingStyle or saveSearchAjax.
 * GetAllMvcViewArguments turns model values and form fields into named trigger arguments, and
 * OnBeforeInitializeElements registers the bulk action screen code on the parent controller or on
 * this one.
 */
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    public abstract partial class SupportDataManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.SupportData.Models.SupportDataManagementModel>
    {
        /// <summary>
        /// These three constants back the AreaName, ControllerName and ViewName overrides below;
        /// controller and view hold equal strings but are separate constants, so renaming one
        /// leaves the other as it was.
        /// </summary>
        private const string AREA_NAME = "SupportData";
        private const string CONTROLLER_NAME = "SupportDataManagement";
        private const string VIEW_NAME = "SupportDataManagement";
        /// <summary>
        /// A nullable enum, so an unset perspective is kept apart from every real member of
        /// SupportDataManagementPerspectiveEnum, including its default one.
        /// </summary>
        private
            System.Nullable<AlneDex.Mvc.Community.SupportData.Models.SupportDataManagementPerspectiveEnum> _currentPerspective;
        //-- View variables

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

        /// <summary>
        /// The element fields below form a tree by name: each field's name is its parent's name
        /// with the child's role appended. For example, _tblMainTableTrRowTopTdCell1 is the first
        /// cell of the top row of _tblMainTable, so a field's place in the layout can be read from
        /// its name.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
            _tblMainTableTrRowTop;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
            _tblMainTableTrRowTopTdCell1;

        /// <summary>
        /// The toolbar widget is typed by PerpectiveFoldersEnum, the same enum that
        /// GetPerpectiveFoldersSelectedItem returns as a nullable value.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget
            <SupportDataManagementControllerGenerated.PerpectiveFoldersEnum>
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;

        /// <summary>
        /// The create, close-popup and back controls are named under the perspective-folder
        /// toolbar, placing them inside it in the layout.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
            _tblMainTableTrRowMiddle;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
            _tblMainTableTrRowMiddleTdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable
            _tblMainTableTrRowMiddleTdCell1TblForm;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;

        /// <summary>
        /// The search widget sits in the first cell of the middle row's widget row; the text boxes,
        /// selects, buttons and links that follow have short names that do not record their
        /// nesting, unlike the layout fields.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;

        /// <summary>
        /// _txtAllWords2Search and _txtAllWords2SearchAdvanced are two separate boxes for the words
        /// to search; GetAllMvcViewArguments reads only the advanced one for its allWords2Search
        /// argument, so text typed in the other box is not sent through that list.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox
            _txtAllWords2Search;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox
            _txtAllWords2SearchAdvanced;

        /// <summary>
        /// _txtUniqueIdentifier, _txtDescription, _selAccessType and _selType are read by
        /// GetAllMvcViewArguments for the uniqueIdentifier, description, accessType and type
        /// arguments; assigning a different element to one of these fields changes what that
        /// argument sends.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox
            _txtUniqueIdentifier;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox
            _txtDescription;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect
            _selAccessType;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect
            _selType;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton
            _btnGoButton;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton
            _btnSearchButton;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink
            _lnkCollapseFields;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink
            _lnkAdvancedSearch;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;

        /// <summary>
        /// The title row's single cell holds spans for the advanced search title, the quick search
        /// title, the filtering text, the grid title and a closing grid-title span, all sharing
        /// that one cell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;

        /// <summary>
        /// The search summary row nests a further table whose one row splits into a text cell
        /// holding an ellipsis span and a buttons cell holding the reset-search and save-search
        /// links.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;

        /// <summary>
        /// Two result grids are held: an MVCViewGrid from MvcLib here and an MVCViewDynamicGrid
        /// from MvcBase below, each paired with its own change-paging-style link, so the paging
        /// style control belongs to each grid separately.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

        protected Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid
            _grdCustomQueryResultGrid;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink
            _grdCustomQueryResultGridLnkLinkChangePagingStyle;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
            _tblMainTableTrRowBottom;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
            _tblMainTableTrRowBottomTdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable
            _tblMainTableTrRowBottomTdCell1TblForm;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;

        /// <summary>
        /// The bottom row holds three link-box widgets for options, folders and tools, split by two
        /// separator cells; the create link and the all-perspective link are separate fields next
        /// to the options and folders boxes.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink
            _lnkCreateBoxLink;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink
            _lnkAllPerspectiveBoxLink;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;

        /// <summary>
        /// Kept apart from _currentPerspective; both are nullable so a perspective that was not
        /// given stays null instead of taking the enum's default member.
        /// </summary>
        private
            System.Nullable<AlneDex.Mvc.Community.SupportData.Models.SupportDataManagementPerspectiveEnum> _givenPerspective;
        /// <summary>
        /// The _index fields hold one value for each search parameter that GetAllMvcViewArguments
        /// emits from allWords2Search through type; the value types are nullable so a missing
        /// parameter stays null instead of turning into 0 or false.
        /// </summary>
        private string _indexAllWords2Search;

        /// <summary>
        /// The page number is an int while the start and end indexes below are long, so the indexes
        /// can exceed the int range even where page numbers cannot.
        /// </summary>
        private System.Nullable<int> _indexPageNumber;

        private System.Nullable<long> _indexStartIdx;

        private System.Nullable<long> _indexEndIdx;

        private System.Nullable<int> _indexCurrentPagingStyle;

        private System.Nullable<bool> _indexDisplayAdvancedParams;

        /// <summary>
        /// System.Nullable only accepts value types, so the order-parameter, access-type and type
        /// contracts from AlneDex.Services.Community.Contracts.SupportData must be value types for
        /// these fields to compile.
        /// </summary>
        private
            System.Nullable
            <AlneDex.Services.Community.Contracts.SupportData.SupportDataSearchOrderParamDataContract>
            _indexOrderParam;

        private System.Nullable<bool> _indexSearchExecuted;

        private string _indexUniqueIdentifier;

        private string _indexDescription;

        private
            System.Nullable
            <AlneDex.Services.Community.Contracts.SupportData.SupportDataAccessTypeDataContract>
            _indexAccessType;

        private
            System.Nullable
            <AlneDex.Services.Community.Contracts.SupportData.SupportDataTypeDataContract>
            _indexType;

        /// <summary>
        /// The _changePagingStyle fields repeat the same twelve parameters as the _index group
        /// under their own prefix, so this group keeps its own copy of the search state rather than
        /// sharing the _index values.
        /// </summary>
        private string _changePagingStyleAllWords2Search;

        private System.Nullable<int> _changePagingStylePageNumber;

        private System.Nullable<long> _changePagingStyleStartIdx;

        private System.Nullable<long> _changePagingStyleEndIdx;

        private System.Nullable<int> _changePagingStyleCurrentPagingStyle;

        private System.Nullable<bool> _changePagingStyleDisplayAdvancedParams;

        private
            System.Nullable
            <
                AlneDex.Services.Community.Contracts.SupportData.SupportDataSearchOrderParamDataContract
            > _changePagingStyleOrderParam;

        private System.Nullable<bool> _changePagingStyleSearchExecuted;

        private string _changePagingStyleUniqueIdentifier;

        private string _changePagingStyleDescription;

        private
            System.Nullable
            <
                AlneDex.Services.Community.Contracts.SupportData.SupportDataAccessTypeDataContract
            > _changePagingStyleAccessType;

        private
            System.Nullable<AlneDex.Services.Community.Contracts.SupportData.SupportDataTypeDataContract>
            _changePagingStyleType;

        /// <summary>
        /// The _resultListGoToPage fields again hold the full twelve search parameters, separate
        /// from the _index and _changePagingStyle copies.
        /// </summary>
        private string _resultListGoToPageAllWords2Search;

        private System.Nullable<int> _resultListGoToPagePageNumber;

        private System.Nullable<long> _resultListGoToPageStartIdx;

        private System.Nullable<long> _resultListGoToPageEndIdx;

        private System.Nullable<int> _resultListGoToPageCurrentPagingStyle;

        private System.Nullable<bool> _resultListGoToPageDisplayAdvancedParams;

        private
            System.Nullable
                <AlneDex.Services.Community.Contracts.SupportData.SupportDataSearchOrderParamDataContract>
            _resultListGoToPageOrderParam;

        private System.Nullable<bool> _resultListGoToPageSearchExecuted;

        private string _resultListGoToPageUniqueIdentifier;

        private string _resultListGoToPageDescription;

        private
            System.Nullable
                <AlneDex.Services.Community.Contracts.SupportData.SupportDataAccessTypeDataContract>
            _resultListGoToPageAccessType;

        private
            System.Nullable<AlneDex.Services.Community.Contracts.SupportData.SupportDataTypeDataContract>
            _resultListGoToPageType;

        /// <summary>
        /// The _saveSearchAjax group adds a popup model key ahead of the same twelve search
        /// parameters; that key is exposed through the public SaveSearchAjaxPopupModelKey property.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;

        private string _saveSearchAjaxAllWords2Search;

        private System.Nullable<int> _saveSearchAjaxPageNumber;

        private System.Nullable<long> _saveSearchAjaxStartIdx;

        private System.Nullable<long> _saveSearchAjaxEndIdx;

        private System.Nullable<int> _saveSearchAjaxCurrentPagingStyle;

        private System.Nullable<bool> _saveSearchAjaxDisplayAdvancedParams;

        private
            System.Nullable
            <
                AlneDex.Services.Community.Contracts.SupportData.SupportDataSearchOrderParamDataContract
            > _saveSearchAjaxOrderParam;

        private System.Nullable<bool> _saveSearchAjaxSearchExecuted;

        private string _saveSearchAjaxUniqueIdentifier;

        private string _saveSearchAjaxDescription;

        private
            System.Nullable
            <
                AlneDex.Services.Community.Contracts.SupportData.SupportDataAccessTypeDataContract
            > _saveSearchAjaxAccessType;

        private
            System.Nullable
            <AlneDex.Services.Community.Contracts.SupportData.SupportDataTypeDataContract>
            _saveSearchAjaxType;

        /// <summary>
        /// The _quickSearchAjax group holds just the words to search and the advanced-parameters
        /// flag, far fewer values than the other search groups.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;

        private System.Nullable<bool> _quickSearchAjaxDisplayAdvancedParams;

        /// <summary>
        /// The _advancedSearchAjax group holds the full twelve search parameters once more, under
        /// its own prefix.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search;

        private System.Nullable<int> _advancedSearchAjaxPageNumber;

        private System.Nullable<long> _advancedSearchAjaxStartIdx;

        private System.Nullable<long> _advancedSearchAjaxEndIdx;

        private System.Nullable<int> _advancedSearchAjaxCurrentPagingStyle;

        private System.Nullable<bool> _advancedSearchAjaxDisplayAdvancedParams;

        private
            System.Nullable
            <
                AlneDex.Services.Community.Contracts.SupportData.SupportDataSearchOrderParamDataContract
            > _advancedSearchAjaxOrderParam;

        private System.Nullable<bool> _advancedSearchAjaxSearchExecuted;

        private string _advancedSearchAjaxUniqueIdentifier;

        private string _advancedSearchAjaxDescription;

        private
            System.Nullable
            <
                AlneDex.Services.Community.Contracts.SupportData.SupportDataAccessTypeDataContract
            > _advancedSearchAjaxAccessType;

        private
            System.Nullable
            <
                AlneDex.Services.Community.Contracts.SupportData.SupportDataTypeDataContract
            > _advancedSearchAjaxType;

        /// <summary>
        /// Folder and delete-folder each keep a name and a code as plain strings, exposed through
        /// the public get/set properties further down.
        /// </summary>
        private string _folderFolderName;

        private string _folderFolderCode;

        private string _deleteFolderFolderName;

        private string _deleteFolderFolderCode;
        /// <summary>
        /// Returns null for the folder toolbar's selected item; since it is virtual, a subclass can
        /// override it to report a selection.
        /// </summary>
        protected virtual
            System.Nullable<SupportDataManagementControllerGenerated.PerpectiveFoldersEnum> GetPerpectiveFoldersSelectedItem()
        {
            return default(System.Nullable<SupportDataManagementControllerGenerated.PerpectiveFoldersEnum>);
        }
        /// <summary>
        /// Represents the release name.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                // This release name, together with AREA_NAME and CONTROLLER_NAME, matches the
                // dotted parts of the ScreenCode literal.
                return "Community";
            }
        }
        /// <summary>
        /// Represents the area name.
        /// </summary>
        public override
            string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        /// <summary>
        /// Represents the controller name.
        /// </summary>
        public override
            string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        /// <summary>
        /// Represents the view name.
        /// </summary>
        public override
            string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Represents the screen code of the view.
        /// </summary>
        public override
            string ScreenCode
        {
            get
            {
                // The screen code is a literal equal to ReleaseName, AreaName and ControllerName
                // joined by dots, as in Community.SupportData.SupportDataManagement; it is not
                // built from them, so changing one of those values leaves this string as it is.
                return "Community.SupportData.SupportDataManagement";
            }
        }
        /// <summary>
        ///Gets all mvc view arguments used in the view.
        /// </summary>
        /// <returns>Collection of MVC view arguments</returns>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // Builds the arguments in a fixed order. Model values are turned into strings by
            // ToString when this method runs, so they show the model as it is at that moment.
            // Form-element values hold a lambda instead, so the element field is read only when
            // the lambda is called and may be assigned after the list is built.
            return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            // StartIndex and EndIndex are each sent twice with the same value,
                            // under startIndex and startIdx and under endIndex and endIdx.
                            // displayAdvancedParams is a jQuery expression that tests whether
                            // #trAdvancedSearchParams is visible, so its value is worked out in
                            // the browser rather than taken from the model.
                            Name = "perspective",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((object)(Model.CurrentPerspective)).ToString())
                        },
                         new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((object)(Model.InitAction)).ToString())
                        },
                         new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "allWords2Search",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                                   {

                                     Element = () => _txtAllWords2SearchAdvanced,

                                   }
                        },
                         new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "pageNumber",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((object)(Model.PageNumber)).ToString())
                        },
                         new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "startIndex",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((object)(Model.StartIndex)).ToString())
                        },
                         new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "startIdx",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((object)(Model.StartIndex)).ToString())
                        },
                         new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "endIndex",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((object)(Model.EndIndex)).ToString())
                        },
                         new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "endIdx",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((object)(Model.EndIndex)).ToString())
                        },
                         new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "currentPagingStyle",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((object)(Model.CurrentPagingStyle)).ToString())
                        },
                         new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "displayAdvancedParams",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                                   {
                                      AvoidCommas = true,

                                   },
                            AvoidEncode = true,
                        },
                         new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "orderParam",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((object)(Model.SearchCriteria.Value.OrderParam)).ToString())
                        },
                         new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "searchExecuted",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((object)(Model.SearchExecuted)).ToString())
                        },
                         new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "uniqueIdentifier",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                                   {

                                     Element = () => _txtUniqueIdentifier,

                                   }
                        },
                         new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "description",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                                   {

                                     Element = () => _txtDescription,

                                   }
                        },
                         new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "accessType",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                                   {

                                     Element = () => _selAccessType,

                                   }
                        },
                         new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "type",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                                   {

                                     Element = () => _selType,

                                   }
                        },
            });
        }
        
        /// <summary>
        /// The view renders inside the Dashboard master page; this override is protected, unlike
        /// the public name overrides above.
        /// </summary>
        protected override string MasterPageName
        {
            get
            {
                return "Dashboard";
            }
        }

        /// <summary>
        /// Passes straight through to _saveSearchAjaxPopupModelKey with no checks, so a null or
        /// empty key is stored as given.
        /// </summary>
        public
            string SaveSearchAjaxPopupModelKey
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
        /// FolderFolderName, FolderFolderCode and the two delete-folder properties below store and
        /// return their values unchanged, with no validation or trimming.
        /// </summary>
        public
            string FolderFolderName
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

        public
            string FolderFolderCode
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

        public
            string DeleteFolderFolderName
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

        public
            string DeleteFolderFolderCode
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

        private
            System.Collections.Generic.List<string> availableScreenCodes;
        /// <summary>
        /// A method that is called before the element's initialization (MvcInitializeElements)
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            // Runs the base step first, so anything the base sets up is in place before the screen
            // code is added.
            base.OnBeforeInitializeElements();
            // When this controller has a parent, the bulk action screen code goes into the
            // parent's IncludedScreenCodes instead of its own. Both branches add the same literal,
            // so renaming that screen code means changing both lines.
            if ((ParentController != null))
            {
                ParentController.IncludedScreenCodes.AddIfNew("Community.SupportData.SupportDataManagementBulkAction");
            }
            else
            {
                IncludedScreenCodes.AddIfNew("Community.SupportData.SupportDataManagementBulkAction");
            }
        }
    }
}
