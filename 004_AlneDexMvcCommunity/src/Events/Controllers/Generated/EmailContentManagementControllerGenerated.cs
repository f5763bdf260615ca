/*
 * Declares the shared base of the email content management screen in the Events area: its names,
 * the view elements of its layout and the parameters of its actions. The screen fields trace a
 * nested layout: a main form and table with a top row holding a perspective toolbar, a middle row
 * holding the search widget, title spans, a friendly search summary and two result grids, and a
 * bottom row of link boxes. Each group of nullable fields keeps the values one action takes, under
 * a prefix named after that action. GetAllMvcViewArguments turns the current Model and the form
 * elements into the named arguments that triggers send back.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.Translator.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EmailContentManagementControllerGenerated : CommunityManagementControllerBase<EmailContentManagementModel>
    {
        #region constants
        /// <summary>
        /// AreaName returns this constant. ScreenCode repeats the same text inside its own literal,
        /// so a change here does not reach ScreenCode.
        /// </summary>
        private const string AREA_NAME = "Events";
        /// <summary>
        /// ControllerName returns this constant. It holds the same text as VIEW_NAME but is a
        /// separate constant, so each can change alone.
        /// </summary>
        private const string CONTROLLER_NAME = "EmailContentManagement";
        /// <summary>
        /// ViewName returns this constant. It is kept apart from CONTROLLER_NAME, so the view can
        /// be renamed without renaming the controller.
        /// </summary>
        private const string VIEW_NAME = "EmailContentManagement";
        #endregion constants

        #region properties

        private EmailContentManagementPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Gets the item selected in the perspective folders toolbar.
        /// </summary>
        /// <remarks>Null - when default should be taken</remarks>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            // Returning null means the toolbar's default item is used. The method is virtual, so a
            // derived controller can override it to preselect a PerpectiveFoldersEnum item.
            return null;
        }

        #endregion properties

        #region Screen fields

        /// <summary>
        /// The form that wraps the whole screen. These view fields are protected so derived
        /// controllers can reach them, and they have no initializer, so each stays null until it is
        /// assigned.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// Each field name below spells the path from this table down to its element. For example,
        /// the TrRowTop, TdCell1 and TbPerpectiveFolders parts mean the toolbar sits in the top
        /// row's first cell.
        /// </summary>
        protected MVCViewTable _tblMainTable;

        protected MVCViewTableRow _tblMainTableTrRowTop;

        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;

        /// <summary>
        /// The toolbar is typed on PerpectiveFoldersEnum, the same type that
        /// GetPerpectiveFoldersSelectedItem returns for its selected item.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;

        /// <summary>
        /// The create button, the close popup button and the back link sit inside the perspective
        /// toolbar, as their names show.
        /// </summary>
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;

        protected MVCViewTableRow _tblMainTableTrRowMiddle;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;

        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;

        /// <summary>
        /// The search widget sits in the widget row of the form table in the middle row. The search
        /// text boxes and buttons below are declared with short names and not with the long path.
        /// </summary>
        protected MVCViewSearchWidget
        _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;

        /// <summary>
        /// Only the advanced box is bound to the "allWords2Search" argument in
        /// GetAllMvcViewArguments. This box is not used there.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        /// <summary>
        /// Each text box and date box from here to _dtmbVersionDate is bound, through a lambda, to
        /// the trigger argument of the same name. Renaming a field means updating its lambda in
        /// GetAllMvcViewArguments.
        /// </summary>
        protected MVCViewTextBox _txtName;
        protected MVCViewTextBox _txtDescription;
        protected MVCViewTextBox _txtBodyHTMLCode;
        protected MVCViewTextBox _txtTemplateName;
        protected MVCViewTextBox _txtLanguage;
        protected MVCViewTextBox _txtTitleHTMLCode;
        protected MVCViewDateTimeBox _dtmbCreateDate;
        protected MVCViewDateTimeBox _dtmbVersionDate;

        protected MVCViewButton _btnGoButton;

        protected MVCViewButton _btnSearchButton;

        protected MVCViewLink _lnkCollapseFields;

        protected MVCViewLink _lnkAdvancedSearch;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;

        /// <summary>
        /// The title row holds several spans: the advanced and quick search titles, a "filtering
        /// over" span and the grid title with its end part.
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;

        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;

        protected MVCViewTableCell
        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;

        protected MVCViewTable
        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;

        protected MVCViewTableCell
        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;

        /// <summary>
        /// An ellipsis span that shows the text summary of the current search. The reset and save
        /// search links share its row, in a separate cell.
        /// </summary>
        protected MVCViewSpanEllipsis
        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;

        protected MVCViewTableCell
        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;

        protected MVCViewLink
        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;

        protected MVCViewLink
        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;

        /// <summary>
        /// The fixed result grid. It and the dynamic custom query grid each have their own link to
        /// change the paging style.
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;

        protected MVCViewLink
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

        /// <summary>
        /// A dynamic grid for custom query results, placed as a separate field from the fixed
        /// result list grid.
        /// </summary>
        protected MVCViewDynamicGrid _grdCustomQueryResultGrid;

        protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;

        protected MVCViewTableRow _tblMainTableTrRowBottom;

        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;

        protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;

        protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;

        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;

        /// <summary>
        /// Three link boxes fill the bottom row, with separator cells between them: options (create
        /// and delete links), folders (last modified and last created perspective links) and tools.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;

        protected MVCViewLink _lnkCreateBoxLink;
        protected MVCViewLink _lnkDeleteBoxLink;

        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;

        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;

        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;

        protected MVCViewLink _lnkLastModifiedPerspectiveBoxLink;

        protected MVCViewLink _lnkLastCreatedPerspectiveBoxLink;

        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;

        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;

        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;

        #endregion Screen fields

        // Indexed parameters
        private EmailContentManagementPerspectiveEnum? _givenPerspective;
        /// <summary>
        /// The Index action's inputs, together with _givenPerspective. Nullable types let each
        /// field hold null for a value not supplied, which stays apart from 0, false or an empty
        /// string.
        /// </summary>
        private string _indexAllWords2Search;
        private int? _indexPageNumber;
        private long? _indexStartIdx;
        private long? _indexEndIdx;
        private int? _indexCurrentPagingStyle;
        private bool? _indexDisplayAdvancedParams;
        private EmailContentIndexedSearchOrderParamDataContract? _indexOrderParam;
        private bool? _indexSearchExecuted;
        private string _indexName;
        private string _indexDescription;
        private string _indexBodyHTMLCode;
        private string _indexTemplateName;
        private string _indexLanguage;
        private string _indexTitleHTMLCode;
        private DateTime? _indexCreateDate;
        private DateTime? _indexVersionDate;
        // Parameters passed to "Change Paging styles"
        private string _changePagingStyleAllWords2Search;
        /// <summary>
        /// The same sixteen search values as the Index group, from AllWords2Search to VersionDate,
        /// repeated under the ChangePagingStyle prefix. A new search field must be added to every
        /// such group.
        /// </summary>
        private int? _changePagingStylePageNumber;
        private long? _changePagingStyleStartIdx;
        private long? _changePagingStyleEndIdx;
        private int? _changePagingStyleCurrentPagingStyle;
        private bool? _changePagingStyleDisplayAdvancedParams;
        private EmailContentIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;
        private bool? _changePagingStyleSearchExecuted;
        private string _changePagingStyleName;
        private string _changePagingStyleDescription;
        private string _changePagingStyleBodyHTMLCode;
        private string _changePagingStyleTemplateName;
        private string _changePagingStyleLanguage;
        private string _changePagingStyleTitleHTMLCode;
        private DateTime? _changePagingStyleCreateDate;
        private DateTime? _changePagingStyleVersionDate;
        // Parameters passed to "ResultListGoToPage"
        private string _resultListGoToPageAllWords2Search;
        /// <summary>
        /// The ResultListGoToPage group holds the same sixteen search values, so paging can rebuild
        /// the full search state.
        /// </summary>
        private int? _resultListGoToPagePageNumber;
        private long? _resultListGoToPageStartIdx;
        private long? _resultListGoToPageEndIdx;
        private int? _resultListGoToPageCurrentPagingStyle;
        private bool? _resultListGoToPageDisplayAdvancedParams;
        private EmailContentIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        private bool? _resultListGoToPageSearchExecuted;
        private string _resultListGoToPageName;
        private string _resultListGoToPageDescription;
        private string _resultListGoToPageBodyHTMLCode;
        private string _resultListGoToPageTemplateName;
        private string _resultListGoToPageLanguage;
        private string _resultListGoToPageTitleHTMLCode;
        private DateTime? _resultListGoToPageCreateDate;
        private DateTime? _resultListGoToPageVersionDate;
        // Parameters passed to "SaveSearchAjax"
        private string _saveSearchAjaxPopupModelKey;
        /// <summary>
        /// The SaveSearchAjax group holds the sixteen search values plus
        /// _saveSearchAjaxPopupModelKey. That key is the only field here with a public property.
        /// </summary>
        private string _saveSearchAjaxAllWords2Search;
        private int? _saveSearchAjaxPageNumber;
        private long? _saveSearchAjaxStartIdx;
        private long? _saveSearchAjaxEndIdx;
        private int? _saveSearchAjaxCurrentPagingStyle;
        private bool? _saveSearchAjaxDisplayAdvancedParams;
        private EmailContentIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        private bool? _saveSearchAjaxSearchExecuted;
        private string _saveSearchAjaxName;
        private string _saveSearchAjaxDescription;
        private string _saveSearchAjaxBodyHTMLCode;
        private string _saveSearchAjaxTemplateName;
        private string _saveSearchAjaxLanguage;
        private string _saveSearchAjaxTitleHTMLCode;
        private DateTime? _saveSearchAjaxCreateDate;
        private DateTime? _saveSearchAjaxVersionDate;
        // Parameters passed to "QuickSearchAjax"
        private string _quickSearchAjaxAllWords2Search;
        /// <summary>
        /// The QuickSearchAjax group holds only the all-words text and the advanced-params flag.
        /// Unlike the other groups, it has no paging, ordering or field filters.
        /// </summary>
        private bool? _quickSearchAjaxDisplayAdvancedParams;
        // Parameters passed to "AdvancedSearchAjax"
        private string _advancedSearchAjaxAllWords2Search;
        /// <summary>
        /// The AdvancedSearchAjax group holds the full set of sixteen search values.
        /// </summary>
        private int? _advancedSearchAjaxPageNumber;
        private long? _advancedSearchAjaxStartIdx;
        private long? _advancedSearchAjaxEndIdx;
        private int? _advancedSearchAjaxCurrentPagingStyle;
        private bool? _advancedSearchAjaxDisplayAdvancedParams;
        private EmailContentIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        private bool? _advancedSearchAjaxSearchExecuted;
        private string _advancedSearchAjaxName;
        private string _advancedSearchAjaxDescription;
        private string _advancedSearchAjaxBodyHTMLCode;
        private string _advancedSearchAjaxTemplateName;
        private string _advancedSearchAjaxLanguage;
        private string _advancedSearchAjaxTitleHTMLCode;
        private DateTime? _advancedSearchAjaxCreateDate;
        private DateTime? _advancedSearchAjaxVersionDate;
        // Parameters passed to "FolderPopup"
        private string _folderFolderName;
        /// <summary>
        /// The folder popup and the delete folder popup each take only a folder name and a folder
        /// code.
        /// </summary>
        private string _folderFolderCode;
        // Parameters passed to "DeleteFolderPopup"
        private string _deleteFolderFolderName;
        private string _deleteFolderFolderCode;

        /// <summary>
        /// A literal rather than a constant. ScreenCode begins with the same text, so both must
        /// change together.
        /// </summary>
        public override string ReleaseName { get { return "Community"; } }

        public override string AreaName { get { return AREA_NAME; } }

        public override string ControllerName { get { return CONTROLLER_NAME; } }

        public override string ViewName { get { return VIEW_NAME; } }

        /// <summary>
        /// The dotted form of ReleaseName, AreaName and ControllerName ("Community" + "Events" +
        /// "EmailContentManagement"), written as one literal rather than built from those
        /// properties.
        /// </summary>
        public override string ScreenCode { get { return "Community.Events.EmailContentManagement"; } }

        /// <summary>
        /// It has no access modifier, so it is private, and with no initializer it is null until
        /// assigned.
        /// </summary>
        List<string> availableScreenCodes;

        #region Trigger Variables

        /// <summary>
        /// Gets all trigger parameters as an MVCViewArgumentCollection.
        /// This method returns an MVCViewArgumentCollection which represents all parameters used by triggers.
        /// Additional parameters are available since some functions or derived controllers might need access to parameters not passed.
        /// </summary>
        /// <returns></returns>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // The arguments come in three kinds. StringValueWrapper takes Model values through
            // ToString at once, so later changes to the Model are not picked up.
            // MVCViewFormElementArgumentValue holds a lambda, so the element field is read only
            // when the value is used, and it may be assigned after this call. The
            // "displayAdvancedParams" literal is a jQuery test of whether #trAdvancedSearchParams
            // is visible. It is not encoded and avoids commas, so it is emitted as script to run
            // in the page. "startIndex" and "startIdx" both carry Model.StartIndex, and likewise
            // the two end names; for a StartIndex of 20, both carry "20". Model and
            // Model.SearchCriteria must hold values before the call, since orderParam reads
            // SearchCriteria.Value.OrderParam.
            return new MVCViewArgumentCollection(
                    new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper((Model.CurrentPerspective.ToString())) },
                    new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper((Model.InitAction.ToString())) },
                    new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced } },
                    new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper((Model.PageNumber.ToString())) },
                    new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper((Model.StartIndex.ToString())) },
                    new MVCViewArgument { Name = "startIdx", Value = new StringValueWrapper((Model.StartIndex.ToString())) },
                    new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper((Model.EndIndex.ToString())) },
                    new MVCViewArgument { Name = "endIdx", Value = new StringValueWrapper((Model.EndIndex.ToString())) },
                    new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper((Model.CurrentPagingStyle.ToString())) },
                    new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true}, AvoidEncode = true },
                    new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper((Model.SearchCriteria.Value.OrderParam.ToString())) },
                    new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper((Model.SearchExecuted.ToString())) },
                    new MVCViewArgument { Name = "name", Value = new MVCViewFormElementArgumentValue { Element = () => _txtName } },
                    new MVCViewArgument { Name = "description", Value = new MVCViewFormElementArgumentValue { Element = () => _txtDescription } },
                    new MVCViewArgument { Name = "bodyHTMLCode", Value = new MVCViewFormElementArgumentValue { Element = () => _txtBodyHTMLCode } },
                    new MVCViewArgument { Name = "templateName", Value = new MVCViewFormElementArgumentValue { Element = () => _txtTemplateName } },
                    new MVCViewArgument { Name = "language", Value = new MVCViewFormElementArgumentValue { Element = () => _txtLanguage } },
                    new MVCViewArgument { Name = "titleHTMLCode", Value = new MVCViewFormElementArgumentValue { Element = () => _txtTitleHTMLCode } },
                    new MVCViewArgument { Name = "createDate", Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbCreateDate } },
                    new MVCViewArgument { Name = "versionDate", Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbVersionDate } }
                );
        }

        #endregion Trigger Variables

        /// <summary>
        /// A public accessor for the popup model key of SaveSearchAjax. It has no checks, so null
        /// or any string is stored as given.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            set { _saveSearchAjaxPopupModelKey = value; }
            get { return _saveSearchAjaxPopupModelKey; }
        }
    }
}
