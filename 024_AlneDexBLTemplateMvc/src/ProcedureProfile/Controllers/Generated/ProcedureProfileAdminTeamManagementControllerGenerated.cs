/*
 * Defines the abstract base for a screen that searches procedure teams and shows the results in a
 * grid. The screen is registered in the ProcedureProfile area under a fixed screen code. For each
 * action (index, change paging style, go to page, save search, quick search, advanced search,
 * folder, delete folder), it holds a group of search and paging parameters in separate fields. It
 * also declares the form elements of a nested table layout: a perspective toolbar at the top,
 * search widget, titles, grids in the middle, and link boxes at the bottom.
 * InitializeMainFormElement builds the form once, and GetAllMvcViewArguments turns model state and
 * form fields into view arguments. The rest registers a bulk-action screen code, supplies the
 * breadcrumb list and sets the access-validation flag.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated 
{
	//Generated class. Regenerates whenever data is changed.
    #region ProcedureProfileAdminTeamManagement Controller *** GeneratedControllerBase ***

    public abstract partial class ProcedureProfileAdminTeamManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileAdminTeamManagementModel> 
    {
        #region Fields and Properties

        //Area, Controller and View name constants
        private const string AREA_NAME = "ProcedureProfile";
        /// <summary>
        /// Controller and view constants hold the same string, so ControllerName and ViewName
        /// return identical values.
        /// </summary>
        private const string CONTROLLER_NAME = "ProcedureProfileAdminTeamManagement";
        private const string VIEW_NAME = "ProcedureProfileAdminTeamManagement";

        /// <summary>
        /// "BusinessLine" is also the first segment of the literal in ScreenCode, which is not
        /// built from these properties and must be edited by hand if any of them change.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }
        public override string AreaName { get { return AREA_NAME; } }
        public override string ControllerName { get { return CONTROLLER_NAME; } }
        public override string ViewName { get { return VIEW_NAME; } }

        /// <summary>
        /// The code joins release, area and controller names with dots: "BusinessLine" + "." +
        /// "ProcedureProfile" + "." + "ProcedureProfileAdminTeamManagement".
        /// </summary>
        public override string ScreenCode 
        { 
            get 
            { 
                return "BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement"; 
            } 
        }

        /// <summary>
        /// Fixed to false here; a subclass can still override it, since the member is not sealed.
        /// </summary>
        public override bool ModelStorageEnabled { get { return false; } }

        //Field declarations
        private ProcedureProfileAdminTeamManagementPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// Both perspective fields are nullable, so a null value can be told apart from any enum
        /// member.
        /// </summary>
        private ProcedureProfileAdminTeamManagementPerspectiveEnum? _givenPerspective;
        /// <summary>
        /// The index group below is repeated under other action prefixes with the same members.
        /// Nullable types let an absent value be distinguished from 0 or false.
        /// </summary>
        private string _indexAllWords2Search;
        private int? _indexPageNumber;
        private long? _indexStartIdx;
        private long? _indexEndIdx;
        private int? _indexCurrentPagingStyle;
        private bool? _indexDisplayAdvancedParams;
        /// <summary>
        /// The trailing ? shows the order-parameter contract is a value type, so this field and its
        /// copies in the other groups can be null.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchAllOrderParamDataContract? _indexOrderParam;
        private bool? _indexSearchExecuted;
        private string _indexName;
        private string _indexDescription;
        private string _indexReference;
        private string _indexProcedureUniqueName;
        private string _changePagingStyleAllWords2Search;
        private int? _changePagingStylePageNumber;
        private long? _changePagingStyleStartIdx;
        private long? _changePagingStyleEndIdx;
        private int? _changePagingStyleCurrentPagingStyle;
        private bool? _changePagingStyleDisplayAdvancedParams;
        private AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchAllOrderParamDataContract? _changePagingStyleOrderParam;
        private bool? _changePagingStyleSearchExecuted;
        private string _changePagingStyleName;
        private string _changePagingStyleDescription;
        private string _changePagingStyleReference;
        private string _changePagingStyleProcedureUniqueName;
        private string _resultListGoToPageAllWords2Search;
        private int? _resultListGoToPagePageNumber;
        private long? _resultListGoToPageStartIdx;
        private long? _resultListGoToPageEndIdx;
        private int? _resultListGoToPageCurrentPagingStyle;
        private bool? _resultListGoToPageDisplayAdvancedParams;
        private AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchAllOrderParamDataContract? _resultListGoToPageOrderParam;
        private bool? _resultListGoToPageSearchExecuted;
        private string _resultListGoToPageName;
        private string _resultListGoToPageDescription;
        private string _resultListGoToPageReference;
        private string _resultListGoToPageProcedureUniqueName;
        /// <summary>
        /// Of the save-search group, only the popup model key has a public property below.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;
        private string _saveSearchAjaxAllWords2Search;
        private int? _saveSearchAjaxPageNumber;
        private long? _saveSearchAjaxStartIdx;
        private long? _saveSearchAjaxEndIdx;
        private int? _saveSearchAjaxCurrentPagingStyle;
        private bool? _saveSearchAjaxDisplayAdvancedParams;
        private AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchAllOrderParamDataContract? _saveSearchAjaxOrderParam;
        private bool? _saveSearchAjaxSearchExecuted;
        private string _saveSearchAjaxName;
        private string _saveSearchAjaxDescription;
        private string _saveSearchAjaxReference;
        private string _saveSearchAjaxProcedureUniqueName;
        /// <summary>
        /// The quick-search group carries just the free-text words and the advanced-parameters
        /// flag, with no paging, order or field filters.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;
        private bool? _quickSearchAjaxDisplayAdvancedParams;
        private string _advancedSearchAjaxAllWords2Search;
        private int? _advancedSearchAjaxPageNumber;
        private long? _advancedSearchAjaxStartIdx;
        private long? _advancedSearchAjaxEndIdx;
        private int? _advancedSearchAjaxCurrentPagingStyle;
        private bool? _advancedSearchAjaxDisplayAdvancedParams;
        private AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchAllOrderParamDataContract? _advancedSearchAjaxOrderParam;
        private bool? _advancedSearchAjaxSearchExecuted;
        private string _advancedSearchAjaxName;
        private string _advancedSearchAjaxDescription;
        private string _advancedSearchAjaxReference;
        private string _advancedSearchAjaxProcedureUniqueName;
        /// <summary>
        /// The folder and delete-folder name and code pairs are the only fields here exposed
        /// through the plain pass-through properties that follow.
        /// </summary>
        private string _folderFolderName;
        private string _folderFolderCode;
        private string _deleteFolderFolderName;
        private string _deleteFolderFolderCode;

        public string SaveSearchAjaxPopupModelKey
        {
            get { return _saveSearchAjaxPopupModelKey; }
            set { _saveSearchAjaxPopupModelKey = value; }
        }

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

        //***Method calls***

        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // Arguments are emitted in this fixed order. StringValueWrapper values call ToString
            // on the model now, so they are snapshots taken when this method runs.
            // MVCViewFormElementArgumentValue instead stores a lambda that reads the element field
            // when it is invoked. startIndex/startIdx both carry Model.StartIndex, and
            // endIndex/endIdx both carry Model.EndIndex. displayAdvancedParams is a jQuery
            // expression passed as a literal with encoding turned off, so its value is whether
            // #trAdvancedSearchParams is visible in the browser. Free text uses the advanced text
            // box, not the quick one.
            return new MVCViewArgumentCollection(new MVCViewArgument[]
            {
                new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => this._txtAllWords2SearchAdvanced}},
                new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
                new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
                new MVCViewArgument { Name = "startIdx", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
                new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
                new MVCViewArgument { Name = "endIdx", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
                new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
                new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
                new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
                new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
                new MVCViewArgument { Name = "name", Value = new MVCViewFormElementArgumentValue { Element = () => this._txtName}},
                new MVCViewArgument { Name = "description", Value = new MVCViewFormElementArgumentValue { Element = () => this._txtDescription}},
                new MVCViewArgument { Name = "reference", Value = new MVCViewFormElementArgumentValue { Element = () => this._txtReference}},
                new MVCViewArgument { Name = "procedureUniqueName", Value = new MVCViewFormElementArgumentValue { Element = () => this._selProcedureUniqueName}}
            });
        }
        #endregion

        #region Generated Elements

		#region MainForm *** MainForm ***

        /// <summary>
        /// Stays null until InitializeMainFormElement runs; that null is what the method's guard
        /// tests.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        //Initialization of main form
        public virtual void InitializeMainFormElement()
        {
            // The null check makes repeated calls do nothing, so the form, its children, the
            // ViewData entry and the Enter trigger are each set up only once per controller
            // instance.
            if (this._frmMainForm == null)
            {
                // The Id "frmMainForm" matches the ViewData key used a few lines below.
                _frmMainForm = new MVCViewForm(null) { Controller = this, Id = "frmMainForm" };
                // The child collection has to exist before the main table is added to it.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                //Adding child elements
                this.InitializeMainTableElement();
                // InitializeMainTableElement runs first because it must assign _tblMainTable; if
                // the calls were swapped, the table added would be whatever the field held before.
                _frmMainForm.ChildElements.Add(_tblMainTable);

                //Adding to ViewData
                ViewData["frmMainForm"] = _frmMainForm;

				// Pressing Enter in the form fires a trigger aimed at the element id that GetId
				// returns for "btnSearchButton".
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }
		#endregion //MainForm MainForm //

        #region MainTable *** Table ***

        /// <summary>
        /// Each field name is its parent's name plus its own segment. For example,
        /// _tblMainTableTrRowTopTdCell1 is cell 1 of the top row of the main table.
        /// </summary>
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;

            #region PerpectiveFolders *** ToolBarWidget ***

            /// <summary>
            /// The toolbar is typed by PerpectiveFoldersEnum; its close-popup button and back link
            /// are declared next to it.
            /// </summary>
            protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;

            protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
            protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;

            /// <summary>
            /// This returns null, meaning no folder item is reported as selected. Because the
            /// method is virtual, a subclass can override it to return one.
            /// </summary>
            protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
            {
                return null;
            }
            #endregion //PerpectiveFolders //


        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;

            #region SearchWidget *** SearchWidget ***

        /// <summary>
        /// The search widget owns the text boxes, selector, buttons and links declared below it.
        /// </summary>
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        
        protected MVCViewTextBox _txtAllWords2Search;
        /// <summary>
        /// Free text has two boxes, one for quick and one for advanced search. Only the advanced
        /// box is passed as allWords2Search by GetAllMvcViewArguments.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtName;
        protected MVCViewTextBox _txtDescription;
        protected MVCViewTextBox _txtReference;
        protected MVCViewSelect _selProcedureUniqueName;
        protected MVCViewButton _btnGoButton;
        protected MVCViewButton _btnSearchButton;
        protected MVCViewLink _lnkCollapseFields;
        protected MVCViewLink _lnkAdvancedSearch;
            #endregion //SearchWidget //


        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        /// <summary>
        /// The title row holds separate spans for the advanced and quick search titles, the
        /// "filtering over" text and the grid title with its closing part.
        /// </summary>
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
        /// <summary>
        /// The ellipsis span shows the search summary text; reset-search and save-search links sit
        /// in the neighbouring buttons cell.
        /// </summary>
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;

            #region ResultList *** ResultGrid ***
            /// <summary>
            /// The result grid has its own change-paging-style link, and so does the dynamic
            /// custom-query grid further down.
            /// </summary>
            protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;

            protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

            #endregion //ResultList //



            #region CustomQueryResult *** MvcViewDynamicGrid ***
                protected MVCViewDynamicGrid _grdCustomQueryResultGrid;

                protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
            #endregion //CustomQueryResult //


        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;

        protected MVCViewTableRow _tblMainTableTrRowBottom;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;

        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
        #region BoxOptions *** LinkBoxWidget ***

        /// <summary>
        /// The bottom row holds three link boxes (options, folders, tools), divided by the two
        /// separator cells declared between them.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        #endregion //BoxOptions //

        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;


        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        #region BoxFolders *** LinkBoxWidget ***
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
            #region AllPerspectiveBoxLink *** Link ***
            /// <summary>
            /// The all-perspective link is the only child element declared inside the folders box.
            /// </summary>
            protected MVCViewLink _lnkAllPerspectiveBoxLink;
            #endregion //AllPerspectiveBoxLink //

        #endregion //BoxFolders //

        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;


        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        #region BoxTools *** LinkBoxWidget ***

        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
        #endregion //BoxTools //

        #endregion //MainTable Table //
        #endregion //GeneratedElements

        #region Screen codes determining breadcrumb

        /// <summary>
        /// Created on first use in BreadCrumbAvailabledScreenCodes.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// The base setup runs first, then the bulk-action screen code is registered.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();
            // When another controller hosts this screen, the code goes into the parent's
            // IncludedScreenCodes so it is gathered in one place; otherwise this controller's own
            // list is used.
            if (this.ParentController != null)
                this.ParentController.IncludedScreenCodes.AddIfNew("BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagementBulkAction");
            else
                this.IncludedScreenCodes.AddIfNew("BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagementBulkAction");
        }

        /// <summary>
        /// The list is created empty on the first call, and the same instance is returned
        /// afterwards, so entries added by a caller remain for later calls.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string> ();
            }
            return availableScreenCodes;
        }
        #endregion

        /// <summary>
        /// Returns a constant true for every request on this controller; a subclass can override it
        /// to return a different value.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }
    }
    #endregion

}
