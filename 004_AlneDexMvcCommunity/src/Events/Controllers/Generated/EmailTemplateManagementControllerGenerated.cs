/*
 * Holds the abstract base for a controller that manages email templates in the Events area, built
 * on CommunityManagementControllerBase with EmailTemplateManagementModel as its model. It supplies
 * fixed release, area, controller, view and screen-code names, and protected references to every
 * element of a three-row page layout. GetAllMvcViewArguments pairs argument names with one of two
 * kinds of value: model values turned into strings at call time, or form elements read through
 * lambdas only when those run. Private fields, grouped by an action prefix, hold separate copies
 * of the same search parameters, and a few folder values are exposed through plain properties.
 * Before elements are initialized, OnBeforeInitializeElements registers the bulk-action screen
 * code on the parent controller if there is one, and otherwise on this controller.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Drawing.Imaging;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MVCLib;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using System.Security.Principal;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Navigation;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Mvc.Community.Events;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.Services.Community.Contracts.Events;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    /// <summary>
    /// Auto-generated parent class for controller EmailTemplateManagement.
    /// </summary>
    public abstract partial class EmailTemplateManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EmailTemplateManagementModel>  {
        /// <summary>
        /// Returned by AreaName and also the middle segment of the screen code
        /// "Community.Events.EmailTemplateManagement", so the two stay in step only if both are
        /// edited together.
        /// </summary>
        private const string AREA_NAME = "Events";
    
        /// <summary>
        /// CONTROLLER_NAME and VIEW_NAME hold the same text but are separate constants, so changing
        /// one leaves ControllerName and ViewName apart.
        /// </summary>
        private const string CONTROLLER_NAME = "EmailTemplateManagement";

        private const string VIEW_NAME = "EmailTemplateManagement";

        /// <summary>
        /// Nullable, so "no perspective chosen" is a state of its own, distinct from any
        /// EmailTemplateManagementPerspectiveEnum value; _givenPerspective below has the same type.
        /// </summary>
        private System.Nullable<AlneDex.Mvc.Community.Events.Models.EmailTemplateManagementPerspectiveEnum> _currentPerspective;

        /// <summary>
        /// The long field names spell out each element's place in the layout: for example,
        /// _tblMainTableTrRowMiddleTdCell1TblForm is the inner form table in the first cell of the
        /// main table's middle row. The top row holds the toolbar and its create, close-pop-up and
        /// back controls. The middle row holds the search widget, titles, the friendly search text
        /// with reset and save links, and the result grids. The bottom row holds three link boxes
        /// for options, folders and tools. They are protected so the rest of this partial class and
        /// derived controllers can reach them.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowTop;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// The toolbar's items are typed by PerpectiveFoldersEnum. Which item shows as selected
        /// comes from GetPerpectiveFoldersSelectedItem, which the base leaves returning null.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<EmailTemplateManagementControllerGenerated.PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        /// <summary>
        /// There are two all-words boxes, one for quick and one for advanced search. The
        /// "allWords2Search" argument in GetAllMvcViewArguments reads only the advanced box
        /// (_txtAllWords2SearchAdvanced), so text typed in the quick box does not reach that
        /// argument.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2Search;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2SearchAdvanced;
        /// <summary>
        /// _txtName through _dtmbVersionDate are the advanced-search fields. Each is referenced by
        /// a lambda in GetAllMvcViewArguments, so renaming or retyping one means updating the
        /// matching argument there.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtName;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtDescription;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtHTMLCode;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtLanguage;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbCreateDate;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbVersionDate;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnGoButton;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCollapseFields;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdvancedSearch;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        /// <summary>
        /// The result list uses MVCViewGrid, while the custom-query results below use
        /// MVCViewDynamicGrid from MvcBase. Each grid carries its own change-paging-style link.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        protected Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid _grdCustomQueryResultGrid;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottom;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCreateBoxLink;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkDeleteBoxLink;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkLastModifiedPerspectiveBoxLink;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkLastCreatedPerspectiveBoxLink;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;

        /// <summary>
        /// Base version returns null, so no perspective-folder item is reported as selected.
        /// Derived controllers override it to report one; the return type is nullable so "none"
        /// stays a valid answer.
        /// </summary>
        protected virtual System.Nullable<EmailTemplateManagementControllerGenerated.PerpectiveFoldersEnum> GetPerpectiveFoldersSelectedItem() {
            return null;
        }
    
        /// <summary>
        /// Separate from _currentPerspective, so the perspective that was passed in and the one
        /// currently in use can differ.
        /// </summary>
        private System.Nullable<AlneDex.Mvc.Community.Events.Models.EmailTemplateManagementPerspectiveEnum> _givenPerspective;

        /// <summary>
        /// The "index" group opens a full set of search parameters: all words, page number, start
        /// and end index, paging style, the advanced-params flag, order parameter, the executed
        /// flag, and the name, description, HTML code, language, create date and version date
        /// criteria. The changePagingStyle, resultListGoToPage, saveSearchAjax and
        /// advancedSearchAjax groups repeat this same set under their own prefixes, so each group's
        /// values stay apart from the others.
        /// </summary>
        private string _indexAllWords2Search;

        private System.Nullable<int> _indexPageNumber;

        private System.Nullable<long> _indexStartIdx;

        private System.Nullable<long> _indexEndIdx;

        private System.Nullable<int> _indexCurrentPagingStyle;

        private System.Nullable<bool> _indexDisplayAdvancedParams;

        /// <summary>
        /// Because the type is wrapped in System.Nullable,
        /// EmailTemplateIndexedSearchOrderParamDataContract must be a value type, and null here
        /// means no ordering was given.
        /// </summary>
        private System.Nullable<AlneDex.CommonBusiness.Services.Contracts.Events.EmailTemplateIndexedSearchOrderParamDataContract> _indexOrderParam;

        private System.Nullable<bool> _indexSearchExecuted;

        private string _indexName;

        private string _indexDescription;

        private string _indexHTMLCode;

        private string _indexLanguage;

        private System.Nullable<System.DateTime> _indexCreateDate;

        private System.Nullable<System.DateTime> _indexVersionDate;

        private string _changePagingStyleAllWords2Search;

        private System.Nullable<int> _changePagingStylePageNumber;

        private System.Nullable<long> _changePagingStyleStartIdx;

        private System.Nullable<long> _changePagingStyleEndIdx;

        private System.Nullable<int> _changePagingStyleCurrentPagingStyle;

        private System.Nullable<bool> _changePagingStyleDisplayAdvancedParams;

        private System.Nullable<AlneDex.CommonBusiness.Services.Contracts.Events.EmailTemplateIndexedSearchOrderParamDataContract> _changePagingStyleOrderParam;

        private System.Nullable<bool> _changePagingStyleSearchExecuted;

        private string _changePagingStyleName;

        private string _changePagingStyleDescription;

        private string _changePagingStyleHTMLCode;

        private string _changePagingStyleLanguage;

        private System.Nullable<System.DateTime> _changePagingStyleCreateDate;

        private System.Nullable<System.DateTime> _changePagingStyleVersionDate;

        private string _resultListGoToPageAllWords2Search;

        private System.Nullable<int> _resultListGoToPagePageNumber;

        private System.Nullable<long> _resultListGoToPageStartIdx;

        private System.Nullable<long> _resultListGoToPageEndIdx;

        private System.Nullable<int> _resultListGoToPageCurrentPagingStyle;

        private System.Nullable<bool> _resultListGoToPageDisplayAdvancedParams;

        private System.Nullable<AlneDex.CommonBusiness.Services.Contracts.Events.EmailTemplateIndexedSearchOrderParamDataContract> _resultListGoToPageOrderParam;

        private System.Nullable<bool> _resultListGoToPageSearchExecuted;

        private string _resultListGoToPageName;

        private string _resultListGoToPageDescription;

        private string _resultListGoToPageHTMLCode;

        private string _resultListGoToPageLanguage;

        private System.Nullable<System.DateTime> _resultListGoToPageCreateDate;

        private System.Nullable<System.DateTime> _resultListGoToPageVersionDate;

        /// <summary>
        /// The one extra field in the save-search group, exposed read/write through
        /// SaveSearchAjaxPopupModelKey.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;

        private string _saveSearchAjaxAllWords2Search;

        private System.Nullable<int> _saveSearchAjaxPageNumber;

        private System.Nullable<long> _saveSearchAjaxStartIdx;

        private System.Nullable<long> _saveSearchAjaxEndIdx;

        private System.Nullable<int> _saveSearchAjaxCurrentPagingStyle;

        private System.Nullable<bool> _saveSearchAjaxDisplayAdvancedParams;

        private System.Nullable<AlneDex.CommonBusiness.Services.Contracts.Events.EmailTemplateIndexedSearchOrderParamDataContract> _saveSearchAjaxOrderParam;

        private System.Nullable<bool> _saveSearchAjaxSearchExecuted;

        private string _saveSearchAjaxName;

        private string _saveSearchAjaxDescription;

        private string _saveSearchAjaxHTMLCode;

        private string _saveSearchAjaxLanguage;

        private System.Nullable<System.DateTime> _saveSearchAjaxCreateDate;

        private System.Nullable<System.DateTime> _saveSearchAjaxVersionDate;

        /// <summary>
        /// The quick-search group carries only the all-words text and the advanced-params flag. It
        /// has no paging, ordering or per-field criteria, unlike the full sets around it.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;

        private System.Nullable<bool> _quickSearchAjaxDisplayAdvancedParams;

        private string _advancedSearchAjaxAllWords2Search;

        private System.Nullable<int> _advancedSearchAjaxPageNumber;

        private System.Nullable<long> _advancedSearchAjaxStartIdx;

        private System.Nullable<long> _advancedSearchAjaxEndIdx;

        private System.Nullable<int> _advancedSearchAjaxCurrentPagingStyle;

        private System.Nullable<bool> _advancedSearchAjaxDisplayAdvancedParams;

        private System.Nullable<AlneDex.CommonBusiness.Services.Contracts.Events.EmailTemplateIndexedSearchOrderParamDataContract> _advancedSearchAjaxOrderParam;

        private System.Nullable<bool> _advancedSearchAjaxSearchExecuted;

        private string _advancedSearchAjaxName;

        private string _advancedSearchAjaxDescription;

        private string _advancedSearchAjaxHTMLCode;

        private string _advancedSearchAjaxLanguage;

        private System.Nullable<System.DateTime> _advancedSearchAjaxCreateDate;

        private System.Nullable<System.DateTime> _advancedSearchAjaxVersionDate;

        /// <summary>
        /// The folder and delete-folder pairs each hold a name and a code, and are exposed through
        /// the four public properties further down.
        /// </summary>
        private string _folderFolderName;

        private string _folderFolderCode;

        private string _deleteFolderFolderName;

        private string _deleteFolderFolderCode;

        /// <summary>
        /// Gets the Release Name.
        /// </summary>
        public override string ReleaseName {
            get {
                // Fixed release name. It matches the first segment of ScreenCode and of the
                // bulk-action code registered in OnBeforeInitializeElements.
                return "Community";
            }
        }
        
        /// <summary>
        /// Gets the Area Name.
        /// </summary>
        public override string AreaName {
            get {
                return AREA_NAME;
            }
        }
        
        /// <summary>
        /// Gets the Controller Name.
        /// </summary>
        public override string ControllerName {
            get {
                return CONTROLLER_NAME;
            }
        }
        
        /// <summary>
        /// Gets the View Name.
        /// </summary>
        public override string ViewName {
            get {
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// Gets the Screen Code.
        /// </summary>
        public override string ScreenCode {
            get {
                // Built from release "Community", area "Events" and controller
                // "EmailTemplateManagement", joined by dots. The bulk-action code added in
                // OnBeforeInitializeElements is this same text with "BulkAction" appended.
                return "Community.Events.EmailTemplateManagement";
            }
        }
        
        /// <summary>
        /// Gets all MVCViewArgument list.
        /// </summary>
        /// <returns>MVCViewArgumentCollection with the arguments mapping.</returns>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection GetAllMvcViewArguments() {
            // Two kinds of value appear here. StringValueWrapper entries call ToString on model
            // values now, so they record the model as it is when this method runs.
            // MVCViewFormElementArgumentValue entries hold lambdas that read fields such as
            // _txtName only when invoked, so they still work if the element field is assigned
            // after this call. "startIndex" and "startIdx" both carry Model.StartIndex, and
            // "endIndex" and "endIdx" both carry Model.EndIndex, so either name gets the same
            // value. Argument names lower only the first letter, so HTMLCode becomes "hTMLCode".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = "allWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {Element = () => this._txtAllWords2SearchAdvanced}},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = "pageNumber", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString())},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = "startIndex", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString())},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = "startIdx", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString())},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = "endIndex", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString())},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = "endIdx", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString())},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = "currentPagingStyle", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString())},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas = true}, AvoidEncode = true},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = "orderParam", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = "searchExecuted", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString())},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = "name", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {Element = () => this._txtName}},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = "description", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {Element = () => this._txtDescription}},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = "hTMLCode", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {Element = () => this._txtHTMLCode}},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = "language", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {Element = () => this._txtLanguage}},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = "createDate", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {Element = () => this._dtmbCreateDate}},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = "versionDate", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {Element = () => this._dtmbVersionDate}},
                };
            // The array order is the order the arguments are handed to MVCViewArgumentCollection.
            // "displayAdvancedParams" is the only literal entry and the only one with AvoidCommas
            // and AvoidEncode set. Its value is the jQuery test of whether #trAdvancedSearchParams
            // is visible, which runs in the browser rather than on the server.
            return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(arguments);
         }
    
        /// <summary>
        /// Gets or sets the SaveSearchAjaxPopupModelKey property.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey {
            // Plain pass-through with no checks, so null or any string is stored as given. The
            // four folder properties below follow the same pattern.
            get {
                return _saveSearchAjaxPopupModelKey;
            }
            set {
                _saveSearchAjaxPopupModelKey = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the FolderFolderName property.
        /// </summary>
        public string FolderFolderName {
            get {
                return _folderFolderName;
            }
            set {
                _folderFolderName = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the FolderFolderCode property.
        /// </summary>
        public string FolderFolderCode {
            get {
                return _folderFolderCode;
            }
            set {
                _folderFolderCode = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the DeleteFolderFolderName property.
        /// </summary>
        public string DeleteFolderFolderName {
            get {
                return _deleteFolderFolderName;
            }
            set {
                _deleteFolderFolderName = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the DeleteFolderFolderCode property.
        /// </summary>
        public string DeleteFolderFolderCode {
            get {
                return _deleteFolderFolderCode;
            }
            set {
                _deleteFolderFolderCode = value;
            }
        }

        private List<string> availableScreenCodes;

        public override void OnBeforeInitializeElements()
        {
            // The base runs first, so its own preparation is done before the bulk-action code is
            // added.
            base.OnBeforeInitializeElements();

            // When this controller is nested under another, the screen code goes on the parent's
            // IncludedScreenCodes list. When it stands alone, the code goes on its own list. In
            // either case exactly one list receives it.
            if (this.ParentController != null)
            {
                // "Community.Events.EmailTemplateManagementBulkAction" is ScreenCode with
                // "BulkAction" appended. It goes through AddIfNew rather than a plain add.
                this.ParentController.IncludedScreenCodes.AddIfNew("Community.Events.EmailTemplateManagementBulkAction");
            }

            else
            {
                // With no parent, this controller's own IncludedScreenCodes list receives the
                // bulk-action code instead.
                this.IncludedScreenCodes.AddIfNew("Community.Events.EmailTemplateManagementBulkAction");
            }
        }
    }
}
