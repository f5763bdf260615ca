/*
 * Defines the abstract, generated base for the advertising-instance management screen's controller
 * over AdInstanceManagementModel. It keeps one protected field for each view element of a nested
 * table layout: a top row of buttons and a back link, a middle row with a search widget, a result
 * grid and separators, and a bottom row of link boxes for options, perspectives and tools. Private
 * nullable fields, grouped by an action-name prefix, hold each action's parameter values. The
 * overrides report the release name, view name and screen code, and turn model storage off. One
 * method packs current model values and form elements into named view arguments.
 */
using AlneDex.Mvc.Community.Advertising.Models;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Common.Contracts;
using AlneDex.Services.Community.Contracts.Advertising;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdInstanceManagementControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementModel>
    {
        /// <summary>
        /// Both constants hold the same text; only VIEW_NAME is read in this class, through the
        /// ViewName override.
        /// </summary>
        private const string CONTROLLER_NAME = "AdInstanceManagement";
        private const string VIEW_NAME = "AdInstanceManagement";

        /// <summary>
        /// Nullable, so "no perspective" stays distinct from every enum member.
        /// </summary>
        private AdInstanceManagementPerspectiveEnum? _currentPerspective;



        #region Fields

        /// <summary>
        /// Root of the element tree: the form and the main table that holds the top, middle and
        /// bottom rows.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblMainTable;

        /// <summary>
        /// Each layout field name appends its own part to its parent's name, so
        /// _tblMainTableTrRowTopTdCell1 is cell 1 of the top row of the main table; renaming one
        /// level means renaming every field below it.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowTop;

        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;

        /// <summary>
        /// The create button, the pop-up close button and the back link all sit in the first cell
        /// of the top row.
        /// </summary>
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;

        protected MVCViewTableRow _tblMainTableTrRowMiddle;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;


        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;

        /// <summary>
        /// The search widget in the middle row; the free-text box, go and search buttons, and the
        /// collapse and advanced-search links that follow have short names instead of the chained
        /// layout names.
        /// </summary>
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewButton _btnGoButton;
        protected MVCViewButton _btnSearchButton;
        protected MVCViewLink _lnkCollapseFields;
        protected MVCViewLink _lnkAdvancedSearch;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;












        /// <summary>
        /// The grid row sits between the two form separators (rows FormSeparator1 and
        /// FormSeparator2) in the middle cell.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;



        /// <summary>
        /// The grid of query results, with its own link for switching the paging style.
        /// </summary>
        protected MVCViewDynamicGrid _grdCustomQueryResultGrid;

        protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;

        protected MVCViewTableRow _tblMainTableTrRowBottom;

        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;

        protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;

        protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;

        /// <summary>
        /// The bottom row's boxes cell holds three link boxes split by two separator cells:
        /// options, then perspective folders, then tools.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;

        /// <summary>
        /// The options box carries the create, activate, deactivate and delete links declared just
        /// below it.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        protected MVCViewLink _lnkCreateBoxLink;
        protected MVCViewLink _lnkActivateBoxLink;
        protected MVCViewLink _lnkDeactivateBoxLink;
        protected MVCViewLink _lnkDeleteBoxLink;

        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;

        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;

        /// <summary>
        /// The four perspective links are last modified, all, active and inactive.
        /// </summary>
        protected MVCViewLink _lnkLastModifiedPerspectiveBoxLink;
        protected MVCViewLink _lnkAllPerspectiveBoxLink;
        protected MVCViewLink _lnkActivePerspectiveBoxLink;
        protected MVCViewLink _lnkInactivePerspectiveBoxLink;

        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;

        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;

        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
        #endregion
        #region Parameters

        
        /// <summary>
        /// Nullable value types let each parameter be absent, which keeps it apart from 0, false or
        /// the enum's default member.
        /// </summary>
        private AdInstanceManagementPerspectiveEnum? _givenPerspective;
        /// <summary>
        /// The index group has fourteen fields: campaign id, free text, page number, start and end
        /// index, paging style, advanced-params flag, order, search-executed flag, four text
        /// filters and state.
        /// </summary>
        private long? _indexCampaignId;
        private string _indexAllWords2Search;
        private int? _indexPageNumber;
        private long? _indexStartIdx;
        private long? _indexEndIdx;
        private int? _indexCurrentPagingStyle;
        private bool? _indexDisplayAdvancedParams;
        private AdInstanceByCampaignIndexedSearchOrderParamDataContract? _indexOrderParam;
        private bool? _indexSearchExecuted;
        private string _indexName;
        private string _indexContent;
        private string _indexTargetURL;
        private string _indexOwnerCompany;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _indexState;

        /// <summary>
        /// The change-paging-style group repeats the same fourteen fields as the index group.
        /// </summary>
        private long? _changePagingStyleCampaignId;
        private string _changePagingStyleAllWords2Search;
        private int? _changePagingStylePageNumber;
        private long? _changePagingStyleStartIdx;
        private long? _changePagingStyleEndIdx;
        private int? _changePagingStyleCurrentPagingStyle;
        private bool? _changePagingStyleDisplayAdvancedParams;
        private AdInstanceByCampaignIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;
        private bool? _changePagingStyleSearchExecuted;
        private string _changePagingStyleName;
        private string _changePagingStyleContent;
        private string _changePagingStyleTargetURL;
        private string _changePagingStyleOwnerCompany;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _changePagingStyleState;

        /// <summary>
        /// The result-list go-to-page group repeats the same fourteen fields again.
        /// </summary>
        private long? _resultListGoToPageCampaignId;
        private string _resultListGoToPageAllWords2Search;
        private int? _resultListGoToPagePageNumber;
        private long? _resultListGoToPageStartIdx;
        private long? _resultListGoToPageEndIdx;
        private int? _resultListGoToPageCurrentPagingStyle;
        private bool? _resultListGoToPageDisplayAdvancedParams;
        private AdInstanceByCampaignIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        private bool? _resultListGoToPageSearchExecuted;
        private string _resultListGoToPageName;
        private string _resultListGoToPageContent;
        private string _resultListGoToPageTargetURL;
        private string _resultListGoToPageOwnerCompany;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _resultListGoToPageState;

        /// <summary>
        /// The reset-search group keeps only the campaign id, not the search criteria.
        /// </summary>
        private long? _resetSearchAjaxCampaignId;

        /// <summary>
        /// The save-search group has the fourteen search fields plus a pop-up model key, fifteen in
        /// all.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;
        private long? _saveSearchAjaxCampaignId;
        private string _saveSearchAjaxAllWords2Search;
        private int? _saveSearchAjaxPageNumber;
        private long? _saveSearchAjaxStartIdx;
        private long? _saveSearchAjaxEndIdx;
        private int? _saveSearchAjaxCurrentPagingStyle;
        private bool? _saveSearchAjaxDisplayAdvancedParams;
        private AdInstanceByCampaignIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        private bool? _saveSearchAjaxSearchExecuted;
        private string _saveSearchAjaxName;
        private string _saveSearchAjaxContent;
        private string _saveSearchAjaxTargetURL;
        private string _saveSearchAjaxOwnerCompany;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _saveSearchAjaxState;

        /// <summary>
        /// The quick-search group keeps only three values: campaign id, free text and the
        /// advanced-params flag.
        /// </summary>
        private long? _quickSearchAjaxCampaignId;
        private string _quickSearchAjaxAllWords2Search;
        private bool? _quickSearchAjaxDisplayAdvancedParams;

        /// <summary>
        /// The advanced-search group carries the full fourteen-field set.
        /// </summary>
        private long? _advancedSearchAjaxCampaignId;
        private string _advancedSearchAjaxAllWords2Search;
        private int? _advancedSearchAjaxPageNumber;
        private long? _advancedSearchAjaxStartIdx;
        private long? _advancedSearchAjaxEndIdx;
        private int? _advancedSearchAjaxCurrentPagingStyle;
        private bool? _advancedSearchAjaxDisplayAdvancedParams;
        private AdInstanceByCampaignIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        private bool? _advancedSearchAjaxSearchExecuted;
        private string _advancedSearchAjaxName;
        private string _advancedSearchAjaxContent;
        private string _advancedSearchAjaxTargetURL;
        private string _advancedSearchAjaxOwnerCompany;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _advancedSearchAjaxState;

        /// <summary>
        /// The folder and delete-folder groups each pair a campaign id with a folder name and
        /// folder code.
        /// </summary>
        private long? _folderCampaignId;
        private string _folderFolderName;
        private string _folderFolderCode;

        private long? _deleteFolderCampaignId;
        private string _deleteFolderFolderName;
        private string _deleteFolderFolderCode;

        /// <summary>
        /// Starts as an empty list.
        /// </summary>
        private List<string> availableScreenCodes = new List<string>()
{ };

        #endregion

        /// <summary>
        /// Returns null here, meaning no selected item; a derived controller can override it to
        /// report one.
        /// </summary>
        protected virtual AdInstanceManagementControllerGenerated.PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            return null;
        }

        public override string ReleaseName => "Community";



        public override string ViewName => VIEW_NAME;

        /// <summary>
        /// A dotted code built from the release, the area and the screen name.
        /// </summary>
        public override string ScreenCode => "Community.Advertising.AdInstanceManagement";

        /// <summary>
        /// False turns model storage off for this screen.
        /// </summary>
        public override bool ModelStorageEnabled => false;


        /// <summary>
        /// Builds a new collection on every call, so each argument reflects the model at that
        /// moment. Model values become strings through ToString when the method runs; for example,
        /// a PageNumber of 3 yields "3". Form-element arguments hold lambdas, so the element field
        /// is read only when the argument value is used. displayAdvancedParams is a literal jQuery
        /// expression that the browser evaluates, checking whether the advanced-params row is
        /// visible; AvoidEncode and AvoidCommas keep that script text as written.
        /// startIndex/startIdx and endIndex/endIdx are pairs of names that carry the same model
        /// value.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()=>
            new MVCViewArgumentCollection(new MVCViewArgument[]
{
new MVCViewArgument() { Name = "perspective", Value =  new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString())},
new MVCViewArgument() { Name = "initAction", Value =  new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString())},
new MVCViewArgument() { Name = "campaignId", Value = Model.SearchCriteria.Value.CampaignId },
new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtAllWords2SearchAdvanced } },
new MVCViewArgument() { Name = "pageNumber", Value =  new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.PageNumber.ToString())},
new MVCViewArgument() { Name = "startIndex", Value =  new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.StartIndex.ToString())},
new MVCViewArgument() { Name = "startIdx", Value =  new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.StartIndex.ToString())},
new MVCViewArgument() { Name = "endIndex", Value =  new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.EndIndex.ToString())},
new MVCViewArgument() { Name = "endIdx", Value =  new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.EndIndex.ToString())},
new MVCViewArgument() { Name = "currentPagingStyle", Value =  new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPagingStyle.ToString())},
new MVCViewArgument() { AvoidEncode = true , Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true} },
new MVCViewArgument() { Name = "orderParam", Value =  new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},
new MVCViewArgument() { Name = "searchExecuted", Value =  new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchExecuted.ToString())},
new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtName } },
new MVCViewArgument() { Name = "content", Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtContent } },
new MVCViewArgument() { Name = "targetURL", Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtTargetURL } },
new MVCViewArgument() { Name = "ownerCompany", Value = new MVCViewFormElementArgumentValue(){ Element = () => _txtOwnerCompany } },
new MVCViewArgument() { Name = "state", Value = new MVCViewFormElementArgumentValue(){ Element = () => _selState} },
});
    }

}
