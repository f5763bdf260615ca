/*
 * Holds the view elements of the operation type management screen and one nullable field for each
 * request parameter of each screen action. The elements are a main form and table with a
 * perspective toolbar, a search widget with quick and advanced inputs, a fixed result grid and a
 * dynamic custom-query grid, and three link boxes. GetAllMvcViewArguments turns the current model
 * and the search inputs into the named arguments used by the view's triggers. It copies Model
 * values when it runs and reads form elements through deferred lambdas. Fixed overrides supply the
 * release, area, controller, view and screen code and switch model storage off, and before
 * elements are initialized the bulk-action screen code is registered on the parent controller if
 * there is one, otherwise on this controller.
 */
using System;
using System.Collections.Generic;

using AlneDex.CertificateValidator.Client;
using BaseStateDataContract = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract;



using AlneDex.Mvc.Community.Operations.Models;
using AlneDex.ReferenceData.Mvc.Client;


using Fenlalio.CommonLibrary.Common.Localization; 

 
using AlneDex.Services.Community.Contracts.Operations;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;


using Fenlalio.CommonLibrary.MvcBase.ViewElements.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated {
    //ControllerName: OperationTypeManagement, ViewName: OperationTypeManagement
   
    
    public abstract partial class OperationTypeManagementControllerGenerated : CommunityManagementControllerBase<OperationTypeManagementModel> {
        /// <summary>
        /// These constants feed the AreaName, ControllerName and ViewName overrides; the controller
        /// and the view share the same name.
        /// </summary>
        private const String AREA_NAME = "Operations";
        private const String CONTROLLER_NAME = "OperationTypeManagement";
        private const String VIEW_NAME = "OperationTypeManagement";
        private OperationTypeManagementPerspectiveEnum? _currentPerspective;
        
        /// <summary>
        /// The view elements are protected so derived classes can create and assign them; within
        /// this class only _txtAllWords2SearchAdvanced, _txtReference, _txtName and _selState are
        /// read, and only through the lambdas in GetAllMvcViewArguments.
        /// </summary>
        protected MVCViewForm _frmMainForm;
protected MVCViewTable _tblMainTable;
protected MVCViewTableRow _tblMainTableTrRowTop;
protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
/// <summary>
/// The toolbar is typed by PerpectiveFoldersEnum, the same enum that
/// GetPerpectiveFoldersSelectedItem returns.
/// </summary>
protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;
protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
protected MVCViewTableRow _tblMainTableTrRowMiddle;
protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
/// <summary>
/// There are two free-text boxes, but only the advanced one supplies the allWords2Search argument;
/// this quick box is not referenced in this class.
/// </summary>
protected MVCViewTextBox _txtAllWords2Search;
protected MVCViewTextBox _txtAllWords2SearchAdvanced;
protected MVCViewTextBox _txtReference;
protected MVCViewTextBox _txtName;
protected MVCViewSelect _selState;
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
/// A fixed result grid and the dynamic custom-query grid below each carry their own link for
/// changing the paging style.
/// </summary>
protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
protected MVCViewDynamicGrid _grdCustomQueryResultGrid;
protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
protected MVCViewTableRow _tblMainTableTrRowBottom;
protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
protected MVCViewLink _lnkCreateBoxLink;
protected MVCViewLink _lnkActivateBoxLink;
protected MVCViewLink _lnkDeactivateBoxLink;
protected MVCViewLink _lnkDeleteBoxLink;
protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
protected MVCViewLink _lnkLastModifiedPerspectiveBoxLink;
protected MVCViewLink _lnkAllPerspectiveBoxLink;
protected MVCViewLink _lnkActivePerspectiveBoxLink;
protected MVCViewLink _lnkInactivePerspectiveBoxLink;
protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
        
        #region input parameters
        /// <summary>
        /// The perspective given by the caller is kept apart from _currentPerspective; being
        /// nullable, an absent value stays distinct from every enum member.
        /// </summary>
        private OperationTypeManagementPerspectiveEnum? _givenPerspective;

/// <summary>
/// Each action prefix (index, changePagingStyle, resultListGoToPage, saveSearchAjax,
/// advancedSearchAjax) repeats the same eleven search parameters, named like the arguments built in
/// GetAllMvcViewArguments; value types are nullable so a parameter that was not supplied stays null
/// instead of taking a default.
/// </summary>
private String _indexAllWords2Search;
private Int32? _indexPageNumber;
private Int64? _indexStartIdx;
private Int64? _indexEndIdx;
private Int32? _indexCurrentPagingStyle;
private Boolean? _indexDisplayAdvancedParams;
private OperationTypeSearchOrderParamDataContract? _indexOrderParam;
private Boolean? _indexSearchExecuted;
private String _indexReference;
private String _indexName;
private BaseStateDataContract? _indexState;
private String _changePagingStyleAllWords2Search;
private Int32? _changePagingStylePageNumber;
private Int64? _changePagingStyleStartIdx;
private Int64? _changePagingStyleEndIdx;
private Int32? _changePagingStyleCurrentPagingStyle;
private Boolean? _changePagingStyleDisplayAdvancedParams;
private OperationTypeSearchOrderParamDataContract? _changePagingStyleOrderParam;
private Boolean? _changePagingStyleSearchExecuted;
private String _changePagingStyleReference;
private String _changePagingStyleName;
private BaseStateDataContract? _changePagingStyleState;
private String _resultListGoToPageAllWords2Search;
private Int32? _resultListGoToPagePageNumber;
private Int64? _resultListGoToPageStartIdx;
private Int64? _resultListGoToPageEndIdx;
private Int32? _resultListGoToPageCurrentPagingStyle;
private Boolean? _resultListGoToPageDisplayAdvancedParams;
private OperationTypeSearchOrderParamDataContract? _resultListGoToPageOrderParam;
private Boolean? _resultListGoToPageSearchExecuted;
private String _resultListGoToPageReference;
private String _resultListGoToPageName;
private BaseStateDataContract? _resultListGoToPageState;
/// <summary>
/// The popup model key is the only saveSearchAjax parameter that a public property exposes; the
/// other eleven stay private.
/// </summary>
private String _saveSearchAjaxPopupModelKey;

private String _saveSearchAjaxAllWords2Search;
private Int32? _saveSearchAjaxPageNumber;
private Int64? _saveSearchAjaxStartIdx;
private Int64? _saveSearchAjaxEndIdx;
private Int32? _saveSearchAjaxCurrentPagingStyle;
private Boolean? _saveSearchAjaxDisplayAdvancedParams;
private OperationTypeSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
private Boolean? _saveSearchAjaxSearchExecuted;
private String _saveSearchAjaxReference;
private String _saveSearchAjaxName;
private BaseStateDataContract? _saveSearchAjaxState;
/// <summary>
/// Quick search takes only the words and the advanced-params flag, with no paging, ordering or
/// field filters.
/// </summary>
private String _quickSearchAjaxAllWords2Search;
private Boolean? _quickSearchAjaxDisplayAdvancedParams;
private String _advancedSearchAjaxAllWords2Search;
private Int32? _advancedSearchAjaxPageNumber;
private Int64? _advancedSearchAjaxStartIdx;
private Int64? _advancedSearchAjaxEndIdx;
private Int32? _advancedSearchAjaxCurrentPagingStyle;
private Boolean? _advancedSearchAjaxDisplayAdvancedParams;
private OperationTypeSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
private Boolean? _advancedSearchAjaxSearchExecuted;
private String _advancedSearchAjaxReference;
private String _advancedSearchAjaxName;
private BaseStateDataContract? _advancedSearchAjaxState;
/// <summary>
/// The folder and deleteFolder actions each take a folder name and code, and these four values are
/// exposed through the public properties in the derived triggers region.
/// </summary>
private String _folderFolderName;
private String _folderFolderCode;
private String _deleteFolderFolderName;
private String _deleteFolderFolderCode;
        #endregion

        private List<String> availableScreenCodes;
        
        #region raw triggers
        /// <summary>
        /// Builds a fresh collection on each call. Values wrapped in StringValueWrapper are Model
        /// values converted with ToString at call time: if Model.PageNumber is 3, pageNumber
        /// carries the text "3" even if the model changes afterwards. Form-element values hold
        /// lambdas, so the text boxes and the select are looked up only when the value is resolved,
        /// which lets those fields be assigned after this method runs. startIndex and startIdx both
        /// carry Model.StartIndex, and endIndex and endIdx both carry Model.EndIndex.
        /// displayAdvancedParams is a jQuery expression that is true while the element
        /// trAdvancedSearchParams is visible. It is marked AvoidEncode and AvoidCommas. orderParam
        /// reads Model.SearchCriteria.Value, so SearchCriteria has to be readable whenever this
        /// runs.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments(){
            return new MVCViewArgumentCollection(new MVCViewArgument[] {
                new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced } },
                new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
                new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
                new MVCViewArgument { Name = "startIdx", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
                new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
                new MVCViewArgument { Name = "endIdx", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
                new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
                new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
                new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
                new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
                new MVCViewArgument { Name = "reference", Value = new MVCViewFormElementArgumentValue { Element = () => _txtReference } },
                new MVCViewArgument { Name = "name", Value = new MVCViewFormElementArgumentValue { Element = () => _txtName } },
                new MVCViewArgument { Name = "state", Value = new MVCViewFormElementArgumentValue { Element = () => _selState } }
            });
        }
        #endregion
        
        #region derived triggers
        /// <summary>
        /// These are plain pass-through properties over the private trigger fields, with no checks,
        /// so null or duplicate values are stored as given.
        /// </summary>
        public String SaveSearchAjaxPopupModelKey { get { return _saveSearchAjaxPopupModelKey; } set { _saveSearchAjaxPopupModelKey = value; } }
        public String FolderFolderName { get { return _folderFolderName; } set { _folderFolderName = value; } }
        public String FolderFolderCode { get { return _folderFolderCode; } set { _folderFolderCode = value; } }
        public String DeleteFolderFolderName { get { return _deleteFolderFolderName; } set { _deleteFolderFolderName = value; } }
        public String DeleteFolderFolderCode { get { return _deleteFolderFolderCode; } set { _deleteFolderFolderCode = value; } }
        #endregion
        
        #region derived resources
        #endregion
        
        #region derived assets
        #endregion

        #region enums
        
        #endregion
        
        #region default methods
        /// <summary>
        /// The base version returns null; because the method is virtual, a derived controller can
        /// override it to supply a PerpectiveFoldersEnum value.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem() {
            return null;
        }

        /// <summary>
        /// ReleaseName is the literal "Community", unlike the other names, which come from the
        /// constants above.
        /// </summary>
        public override String ReleaseName { get { return "Community"; } }
        public override String AreaName { get { return AREA_NAME; } }
        public override String ControllerName { get { return CONTROLLER_NAME; } }
        public override String ViewName { get { return VIEW_NAME; } }
        /// <summary>
        /// The literal equals ReleaseName, AreaName and ControllerName joined by dots: Community,
        /// Operations, OperationTypeManagement. The bulk-action code registered below is this value
        /// with BulkAction appended.
        /// </summary>
        public override String ScreenCode { get { return "Community.Operations.OperationTypeManagement"; } }
        /// <summary>
        /// Returning false switches model storage off for this screen.
        /// </summary>
        public override Boolean ModelStorageEnabled { get { return false; } }

        /// <summary>
        /// The base implementation runs first, before the screen-code registration below.
        /// </summary>
        public override void OnBeforeInitializeElements() {
            base.OnBeforeInitializeElements();
            // When this controller is embedded under a parent, the bulk-action code is added to
            // the parent's IncludedScreenCodes instead of this controller's own list. AddIfNew is
            // called on every initialization, so repeated runs go through the same AddIfNew call
            // on the same list.
            if(ParentController != null){
	ParentController.IncludedScreenCodes.AddIfNew("Community.Operations.OperationTypeManagementBulkAction");
}else{
	IncludedScreenCodes.AddIfNew("Community.Operations.OperationTypeManagementBulkAction");
}
        }
        #endregion
    }
}
