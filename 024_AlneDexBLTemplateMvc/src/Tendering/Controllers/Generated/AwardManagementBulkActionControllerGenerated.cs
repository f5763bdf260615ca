/*
 * Defines the abstract base of a controller for an award bulk-action search screen, built on
 * BusinessLineManagementControllerBase and typed to AwardManagementBulkActionModel. It fixes the
 * screen's identity (release, area, controller, view, screen code and master page) and turns model
 * storage off. GetAllMvcViewArguments turns the current model's paging, ordering and search state
 * into named view arguments, and reads the text and date inputs from form elements only when each
 * argument's lambda runs. Groups of nullable properties hold the same search parameters once per
 * action (cancel, paging-style change, go-to-page, save, quick search and advanced search), and
 * protected fields name every element of the page layout, from a top toolbar through the search
 * widget, title spans, friendly search summary and result grid to a bottom toolbar.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Resources;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    ///<summary>
    /// Generated Controller for AwardManagementBulkActionController.
    ///</summary>
    public abstract partial class AwardManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AwardManagementBulkActionModel>
    {

        #region Attributes

        /// <summary>
        /// Area name returned by AreaName. The same text appears again as a literal in the middle
        /// of ScreenCode, so changing this constant does not change the screen code.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        /// <summary>
        /// Controller name returned by ControllerName. It has the same value as VIEW_NAME, and the
        /// same text also ends ScreenCode.
        /// </summary>
        private const string CONTROLLER_NAME = "AwardManagementBulkAction";
        /// <summary>
        /// View name returned by ViewName. It is a separate constant from CONTROLLER_NAME, so
        /// either one can be changed without the other even though they match.
        /// </summary>
        private const string VIEW_NAME = "AwardManagementBulkAction";

        #endregion Attributes

        #region Overrides

        /// <summary>
        /// Release name of this screen; its value is the first segment of ScreenCode.
        /// </summary>
        public override String ReleaseName
        {
            get
            {
                return "BusinessLine";
            }
        }

        /// <summary>
        /// Hands AREA_NAME to the base class through the override rather than repeating the
        /// literal.
        /// </summary>
        public override String AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        public override String ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        public override String ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Screen code written as the release, area and view names joined by dots: BusinessLine +
        /// Tendering + AwardManagementBulkAction. It is a fixed literal, so it has to be edited by
        /// hand if ReleaseName, AREA_NAME or VIEW_NAME change.
        /// </summary>
        public override String ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.AwardManagementBulkAction";
            }
        }

        /// <summary>
        /// Always false for this screen, so any base behaviour that checks this flag treats the
        /// model as not stored.
        /// </summary>
        public override bool ModelStorageEnabled
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Builds the full list of named view arguments from the current Model, so Model must be
        /// set before the call. Model values become strings at the moment the method runs. Text and
        /// date inputs are instead wrapped as form element arguments whose lambdas read the element
        /// fields only when invoked, so those fields may be assigned after the collection is built.
        /// The start and end indexes are each emitted twice, as startIndex and startIdx and as
        /// endIndex and endIdx, with the same value: a StartIndex of 20 gives "20" for both
        /// startIndex and startIdx.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // Arguments are added in the order written: state values first (perspective, init
            // action, search text, paging, ordering, search-executed flag), then the identifier
            // and creation-date filters. displayAdvancedParams is not taken from the model. It is
            // a jQuery expression that tests whether the element with id trAdvancedSearchParams is
            // visible in the page.
            return new MVCViewArgumentCollection
                {
                    new MVCViewArgument
                    {
                        // The perspective is sent as the ToString text of the model's
                        // AwardManagementBulkActionPerspectiveEnum value, so the Cancel
                        // perspective produces the value Cancel. Further down, orderParam reads
                        // through Model.SearchCriteria.Value, so search criteria must be present
                        // on the model when this runs.
                        Name = "perspective",
                        Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(this.Model.InitAction.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "allWords2Search",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _txtAllWords2SearchAdvanced
                        }
                    },                
                    new MVCViewArgument
                    {
                        Name = "pageNumber",
                        Value = new StringValueWrapper(this.Model.PageNumber.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "startIndex",
                        Value = new StringValueWrapper(this.Model.StartIndex.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "startIdx",
                        Value = new StringValueWrapper(this.Model.StartIndex.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "endIndex",
                        Value = new StringValueWrapper(this.Model.EndIndex.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "endIdx",
                        Value = new StringValueWrapper(this.Model.EndIndex.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "currentPagingStyle",
                        Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "displayAdvancedParams",
                        Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                        {
                            AvoidCommas = true
                        },
                        AvoidEncode = true
                    },
                    new MVCViewArgument
                    {
                        Name = "orderParam",
                        Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "searchExecuted",
                        Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "uniqueIdentifier",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _txtUniqueIdentifier
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "buyerDossierUniqueIdentifier",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _txtBuyerDossierUniqueIdentifier
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "requestUniqueIdentifier",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _txtRequestUniqueIdentifier
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "createDateFrom",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _dtmbCreateDateFrom
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "createDateTo",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _dtmbCreateDateTo
                        }
                    },
                };
        }

        #endregion Overrides

        /// <summary>
        /// Names Dashboard as the master page for this screen.
        /// </summary>
        protected override string MasterPageName { get { return "Dashboard"; } }
        
        #region Perspectives
       
        #region Cancel

        /// <summary>
        /// Values for the Cancel action, one for each parameter that GetAllMvcViewArguments also
        /// emits except perspective, initAction and the duplicate index names. Every value type
        /// here is nullable, so a parameter that was not supplied stays null instead of reading as
        /// 0, false or a default date.
        /// </summary>
        private string _cancelAllWords2Search { get; set; }
        private Int32? _cancelPageNumber { get; set; }
        private Int64? _cancelStartIdx { get; set; }
        private Int64? _cancelEndIdx { get; set; }
        private Int32? _cancelCurrentPagingStyle { get; set; }
        private Boolean? _cancelDisplayAdvancedParams { get; set; }
        /// <summary>
        /// Declared as a nullable AwardSearchOrderParamDataContract, which the language allows only
        /// for value types, so the order parameter is a struct or enum.
        /// </summary>
        private AwardSearchOrderParamDataContract? _cancelOrderParam { get; set; }
        private Boolean? _cancelSearchExecuted { get; set; }
        private String _cancelUniqueIdentifier { get; set; }
        private String _cancelBuyerDossierUniqueIdentifier { get; set; }
        private String _cancelRequestUniqueIdentifier { get; set; }
        private DateTime? _cancelCreateDateFrom { get; set; }
        private DateTime? _cancelCreateDateTo { get; set; }
        #endregion

        #region ChangePagingStyle

        /// <summary>
        /// The same thirteen parameters as the Cancel group, kept separately for the paging-style
        /// change action so its values stay apart from every other action's.
        /// </summary>
        private string _changePagingStyleAllWords2Search { get; set; }
        private Int32? _changePagingStylePageNumber { get; set; }
        private Int64? _changePagingStyleStartIdx { get; set; }
        private Int64? _changePagingStyleEndIdx { get; set; }
        private Int32? _changePagingStyleCurrentPagingStyle { get; set; }
        private Boolean? _changePagingStyleDisplayAdvancedParams { get; set; }
        private AwardSearchOrderParamDataContract? _changePagingStyleOrderParam { get; set; }
        private Boolean? _changePagingStyleSearchExecuted { get; set; }
        private String _changePagingStyleUniqueIdentifier { get; set; }
        private String _changePagingStyleBuyerDossierUniqueIdentifier { get; set; }
        private String _changePagingStyleRequestUniqueIdentifier { get; set; }
        private DateTime? _changePagingStyleCreateDateFrom { get; set; }
        private DateTime? _changePagingStyleCreateDateTo { get; set; }
        #endregion

        #region ResultListGoToPage

        /// <summary>
        /// The same parameter set again, held for the result-list go-to-page action.
        /// </summary>
        private string _resultListGoToPageAllWords2Search { get; set; }
        private Int32? _resultListGoToPagePageNumber { get; set; }
        private Int64? _resultListGoToPageStartIdx { get; set; }
        private Int64? _resultListGoToPageEndIdx { get; set; }
        private Int32? _resultListGoToPageCurrentPagingStyle { get; set; }
        private Boolean? _resultListGoToPageDisplayAdvancedParams { get; set; }
        private AwardSearchOrderParamDataContract? _resultListGoToPageOrderParam { get; set; }
        private Boolean? _resultListGoToPageSearchExecuted { get; set; }
        private String _resultListGoToPageUniqueIdentifier { get; set; }
        private String _resultListGoToPageBuyerDossierUniqueIdentifier { get; set; }
        private String _resultListGoToPageRequestUniqueIdentifier { get; set; }
        private DateTime? _resultListGoToPageCreateDateFrom { get; set; }
        private DateTime? _resultListGoToPageCreateDateTo { get; set; }
        #endregion

    #region SaveSearchAjax

        /// <summary>
        /// Key of the save-search popup model, exposed publicly through
        /// SaveSearchAjaxPopupModelKey. It is the only member of the save group that is not one of
        /// the shared search parameters.
        /// </summary>
        private String _saveSearchAjaxPopupModelKey { get; set; }
        /// <summary>
        /// The remaining save-search members hold a full copy of the shared parameter set for the
        /// save-search action.
        /// </summary>
        private string _saveSearchAjaxAllWords2Search { get; set; }
        private Int32? _saveSearchAjaxPageNumber { get; set; }
        private Int64? _saveSearchAjaxStartIdx { get; set; }
        private Int64? _saveSearchAjaxEndIdx { get; set; }
        private Int32? _saveSearchAjaxCurrentPagingStyle { get; set; }
        private Boolean? _saveSearchAjaxDisplayAdvancedParams { get; set; }
        private AwardSearchOrderParamDataContract? _saveSearchAjaxOrderParam { get; set; }
        private Boolean? _saveSearchAjaxSearchExecuted { get; set; }
        private String _saveSearchAjaxUniqueIdentifier { get; set; }
        private String _saveSearchAjaxBuyerDossierUniqueIdentifier { get; set; }
        private String _saveSearchAjaxRequestUniqueIdentifier { get; set; }
        private DateTime? _saveSearchAjaxCreateDateFrom { get; set; }
        private DateTime? _saveSearchAjaxCreateDateTo { get; set; }
    #endregion

    #region QuickSearchAjax

        /// <summary>
        /// Quick search keeps only the free text and the advanced-parameters flag; the other groups
        /// also hold paging, order and filter values.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search { get; set; }
        private Boolean? _quickSearchAjaxDisplayAdvancedParams { get; set; }

    #endregion


    #region AdvancedSearchAjax

        /// <summary>
        /// Advanced search holds the full parameter set, including the identifier and creation-date
        /// filters that the quick search group lacks.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search { get; set; }
        private Int32? _advancedSearchAjaxPageNumber { get; set; }
        private Int64? _advancedSearchAjaxStartIdx { get; set; }
        private Int64? _advancedSearchAjaxEndIdx { get; set; }
        private Int32? _advancedSearchAjaxCurrentPagingStyle { get; set; }
        private Boolean? _advancedSearchAjaxDisplayAdvancedParams { get; set; }
        private AwardSearchOrderParamDataContract? _advancedSearchAjaxOrderParam { get; set; }
        private Boolean? _advancedSearchAjaxSearchExecuted { get; set; }
        private String _advancedSearchAjaxUniqueIdentifier { get; set; }
        private String _advancedSearchAjaxBuyerDossierUniqueIdentifier { get; set; }
        private String _advancedSearchAjaxRequestUniqueIdentifier { get; set; }
        /// <summary>
        /// The two creation-date bounds are separate nullable values, so either one can be null
        /// independently of the other.
        /// </summary>
        private DateTime? _advancedSearchAjaxCreateDateFrom { get; set; }
        private DateTime? _advancedSearchAjaxCreateDateTo { get; set; }
        #endregion

    #endregion


        #region qInit - Init

        /// <summary>
        /// Gets the key of the save search popup model.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            // Returns the backing property directly with no default, so the key is null until
            // something sets it.
            get { return _saveSearchAjaxPopupModelKey; }
            set { _saveSearchAjaxPopupModelKey = value; }
        }

        /// <summary>
        /// Nullable, so it can hold no perspective at all. It is separate from
        /// Model.CurrentPerspective, which is what GetPerpectiveFoldersSelectedItem reads.
        /// </summary>
        private AwardManagementBulkActionPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Chooses the selected folder of the perspective toolbars. Only the Cancel perspective
        /// maps to a folder, TopCancel; every other perspective returns null. The method is
        /// virtual, so a derived controller can add mappings for further perspectives.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            if (Model.CurrentPerspective == AwardManagementBulkActionPerspectiveEnum.Cancel) return PerpectiveFoldersEnum.TopCancel;
            return null;
        }

        #endregion

        #region Declarators
        #endregion



        #region Elements

        /// <summary>
        /// Returns the view form
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// Returns the main outer table
        /// </summary>
        protected MVCViewTable _tblMainTable;

        /// <summary>
        /// Returns the row containing the parameters
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowTop;

        /// <summary>
        /// Cell of the top row. Each field name follows the element nesting, with the parent's name
        /// plus the element's own suffix, so this cell sits inside _tblMainTableTrRowTop.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;

        /// <summary>
        /// Top toolbar typed on PerpectiveFoldersEnum, the same enum that
        /// GetPerpectiveFoldersSelectedItem returns. Its cancel, close-popup and back controls are
        /// declared just below it.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;

        /// <summary>
        /// Sets the cancel button
        /// </summary>
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopCancel;

        /// <summary>
        /// Sets the close popup button
        /// </summary>
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;

        /// <summary>
        /// Sets the back button
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;

        /// <summary>
        /// Middle row of the main table; it holds the form table with the title, search widget,
        /// summary and grid rows.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddle;

        /// <summary>
        /// Cell of the middle row that contains the form table.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;

        /// <summary>
        /// Returns the table that will present the form, and title.
        /// </summary>
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;

        /// <summary>
        /// Returns the row with the page title.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;

        /// <summary>
        /// Returns the cell with the page title.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;

        /// <summary>
        /// Returns the span with the Award page title.
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;

        /// <summary>
        /// Row of the form table that hosts the search widget.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;

        /// <summary>
        /// Cell of the widget row that holds the search widget field below it.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;

        /// <summary>
        /// Sets the search widget
        /// </summary>
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;








        /// <summary>
        /// Sets the go button
        /// </summary>
        protected MVCViewButton _btnGoButton;

        /// <summary>
        /// Sets the search button
        /// </summary>
        protected MVCViewButton _btnSearchButton;

        /// <summary>
        /// Sets the collapse advanced search fields link
        /// </summary>
        protected MVCViewLink _lnkCollapseFields;

        /// <summary>
        /// Sets the advanced search link
        /// </summary>
        protected MVCViewLink _lnkAdvancedSearch;

        /// <summary>
        /// First separator row of the form table; no content fields are declared inside its cell.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;

        /// <summary>
        /// Title row; its cell carries the advanced search, quick search, filtering, grid title and
        /// grid title end spans.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;

        /// <summary>
        /// Cell of the title row that holds those title spans.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;

        /// <summary>
        /// Returns the Advanced Search Title Span
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;

        /// <summary>
        /// Returns the Quick Search Title Span
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;

        /// <summary>
        /// Returns the Search Filtering Span
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;

        /// <summary>
        /// Returns the Grid Title Span
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;

        /// <summary>
        /// Returns the Grid Title End Span
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;

        /// <summary>
        /// Row that holds the friendly search summary as a nested table.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;

        /// <summary>
        /// Cell of the summary row that contains the friendly search table.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;

        /// <summary>
        /// Returns the Friendly Search table
        /// </summary>
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;

        /// <summary>
        /// Row of the friendly search table, split into a text cell and a buttons cell.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;

        /// <summary>
        /// Cell that holds the summary text span.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;

        /// <summary>
        /// Returns the span around the entire friendly search (search text).
        /// </summary>
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;

        /// <summary>
        /// Cell beside the summary text that holds the reset and save search links.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;

        /// <summary>
        /// Returns the reset search link.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;

        /// <summary>
        /// Returns the save search link.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;

        /// <summary>
        /// Row of the form table for the result grid and the paging-style links.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;

        /// <summary>
        /// Cell of the grid row that contains both change-paging-style links.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;

        /// <summary>
        /// Change-paging-style link placed directly in the grid cell.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;


        /// <summary>
        /// A second change-paging-style link. Its name places it under a GrdResultList segment
        /// inside the same cell, not directly in the cell.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

        /// <summary>
        /// Second separator row, declared after the grid row.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;

        /// <summary>
        /// Bottom row of the main table, which holds the second toolbar.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowBottom;

        /// <summary>
        /// Cell of the bottom row that contains the bottom toolbar.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;

        /// <summary>
        /// Bottom toolbar, of the same type as the top one and with its own cancel, close-popup and
        /// back fields. A change to the toolbar buttons therefore has to be made in both sets of
        /// fields.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;

        /// <summary>
        /// Sets the cancel button
        /// </summary>
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopCancel;

        /// <summary>
        /// Sets the close popup button
        /// </summary>
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;

        /// <summary>
        /// Sets the back button
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;

        #endregion Elements


        #region Base Methods

        /// <summary>
        /// List of screen codes with no initialiser, so it is null until assigned. With no access
        /// modifier it is private to this class.
        /// </summary>
        List<string> availableScreenCodes;
        #endregion Base Methods
    }
}
