/*
 * Holds the state and identity of an abstract MVC controller for managing recognized certificates,
 * built on CommunityManagementControllerBase with RecognizedCertificateManagementModel as its
 * model type. Protected fields keep references to view elements, and their indentation and names
 * follow a nesting from the main form and table through top, middle and bottom rows, down to
 * search inputs, two result grids and three link boxes. Private nullable fields keep one set of
 * values per action name, and most of these sets share the same search criteria. Overridden
 * properties return fixed strings for release, area, controller, view and screen code. The only
 * method is a virtual hook that returns null.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Xml.Xsl;
    using System.Web.Mvc;
    using System.Security.Cryptography;
    
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcBase.Reporting;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using AlneDex.Mvc.Community.Certificatekb.Models;
    
    
    public abstract partial class RecognizedCertificateManagementControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementModel>
    {
        
        /// <summary>
        /// Private constant that the AreaName override returns. Its text also appears inside the
        /// ScreenCode literal, which does not reference it, so changing one leaves the other
        /// unchanged.
        /// </summary>
        private const string AREA_NAME = "Certificatekb";

        /// <summary>
        /// Read through ControllerName. Its text also sits inside the ScreenCode literal, which is
        /// written out in full rather than built from this constant.
        /// </summary>
        private const string CONTROLLER_NAME = "RecognizedCertificateManagement";

        /// <summary>
        /// Holds the same text as CONTROLLER_NAME but is a separate constant, so ViewName can be
        /// changed without altering ControllerName.
        /// </summary>
        private const string VIEW_NAME = "RecognizedCertificateManagement";

        /// <summary>
        /// Nullable enum field that stays null until something assigns it. It is kept apart from
        /// _givenPerspective, which has the same type, so the two can hold different values.
        /// </summary>
        RecognizedCertificateManagementPerspectiveEnum? _currentPerspective;

        #region MVCViewForm _frmMainForm fields

        /// <summary>
        /// Root view element of the screen. It is only declared here, so it is null until assigned,
        /// and protected access lets derived controllers reach it.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblMainTable;

            /// <summary>
            /// Top row of the main table. Each nested field's name appends its own segment to its
            /// parent's name, and the indentation of the declarations below mirrors that chain.
            /// </summary>
            protected MVCViewTableRow _tblMainTableTrRowTop;

                protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;

                    /// <summary>
                    /// Toolbar typed by PerpectiveFoldersEnum, the same enum that
                    /// GetPerpectiveFoldersSelectedItem returns as a nullable value.
                    /// </summary>
                    protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;

                        /// <summary>
                        /// Two buttons and a link are declared under the toolbar. Their names
                        /// extend the toolbar's name with Btn or Lnk and an identifier.
                        /// </summary>
                        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateRCTopButton;

                        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;

                        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;

            /// <summary>
            /// Middle row that holds an inner table with a widget row, a title row, a friendly-text
            /// row, a grid row and two separator rows.
            /// </summary>
            protected MVCViewTableRow _tblMainTableTrRowMiddle;

                protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;

                    protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;

                        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;

                            protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;

                                /// <summary>
                                /// Search widget whose inputs, declared one indentation level
                                /// deeper, use short names instead of the long path names used
                                /// elsewhere.
                                /// </summary>
                                protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;

                                    /// <summary>
                                    /// Two free-text boxes share the AllWords2Search stem. Every
                                    /// action parameter set except the two folder sets also carries
                                    /// an AllWords2Search string.
                                    /// </summary>
                                    protected MVCViewTextBox _txtAllWords2Search;

                                        

                                    protected MVCViewTextBox _txtAllWords2SearchAdvanced;

                                        

                                    /// <summary>
                                    /// Text boxes for reference and name, matching the string
                                    /// Reference and Name fields found in five of the action
                                    /// parameter sets.
                                    /// </summary>
                                    protected MVCViewTextBox _txtReference;

                                        

                                    protected MVCViewTextBox _txtName;

                                        

                                    /// <summary>
                                    /// Select whose name stem matches the CertificateType
                                    /// parameters, which hold nullable CertificateTypeDataContract
                                    /// values.
                                    /// </summary>
                                    protected MVCViewSelect _selCertificateType;

                                        

                                    /// <summary>
                                    /// This select and the five after it match by stem the six
                                    /// parameters typed as nullable BooleanTypeDataContract. Each
                                    /// of those criteria is held as that contract value or as null.
                                    /// </summary>
                                    protected MVCViewSelect _selRegisterCompany;

                                        

                                    protected MVCViewSelect _selRegisterUser;

                                        

                                    protected MVCViewSelect _selAuthenticateUser;

                                        

                                    protected MVCViewSelect _selSignDocuments;

                                        

                                    protected MVCViewSelect _selSignDocumentsWithRepresentation;

                                        

                                    protected MVCViewSelect _selDataEncryption;

                                        

                                    /// <summary>
                                    /// From and To boxes match the nullable DateTime
                                    /// LastChangeDateFrom and LastChangeDateTo parameters. Either
                                    /// end can be null on its own, leaving only one side of the
                                    /// range set.
                                    /// </summary>
                                    protected MVCViewDateTimeBox _dtmbLastChangeDateFrom;

                                        

                                    protected MVCViewDateTimeBox _dtmbLastChangeDateTo;

                                        

                                    /// <summary>
                                    /// Select matching the State parameters, which are typed as
                                    /// nullable BaseStateDataContract.
                                    /// </summary>
                                    protected MVCViewSelect _selState;

                                        

                                    protected MVCViewButton _btnGoButton;

                                        

                                    protected MVCViewButton _btnSearchButton;

                                        

                                    protected MVCViewLink _lnkCollapseFields;

                                        

                                    protected MVCViewLink _lnkAdvancedSearch;

                        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;

                            protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;

                        /// <summary>
                        /// Title row that declares five spans in a single cell, all of them plain
                        /// MVCViewSpan.
                        /// </summary>
                        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;

                            protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;

                                protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;

                                protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;

                                protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;

                                protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;

                                protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;

                        /// <summary>
                        /// Row whose inner table splits a single row into a text cell and a buttons
                        /// cell.
                        /// </summary>
                        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;

                            protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;

                                protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;

                                    protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;

                                        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;

                                            /// <summary>
                                            /// Uses MVCViewSpanEllipsis rather than the plain
                                            /// MVCViewSpan used for the title texts.
                                            /// </summary>
                                            protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;

                                        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;

                                            /// <summary>
                                            /// Reset and save links are declared in the buttons
                                            /// cell beside the text cell.
                                            /// </summary>
                                            protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;

                                            protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;

                        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;

                            protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;

                                /// <summary>
                                /// Two grids are declared in the same cell: this MVCViewGrid and
                                /// the dynamic grid below. Each has its own paging-style link.
                                /// </summary>
                                protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;

                                    protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

                                /// <summary>
                                /// Written with its full namespace because
                                /// Fenlalio.CommonLibrary.MvcBase.ViewElements is not among the
                                /// using directives, unlike the MvcLib view element namespaces.
                                /// </summary>
                                protected Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid _grdCustomQueryResultGrid;

                                    /// <summary>
                                    /// Paging-style link for the dynamic grid. It is a separate
                                    /// field from the result list's link, so each grid's link can
                                    /// be addressed on its own.
                                    /// </summary>
                                    protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;

                        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;

                            protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;

            /// <summary>
            /// Bottom row holding three link boxes, for options, folders and tools, with separator
            /// cells between them.
            /// </summary>
            protected MVCViewTableRow _tblMainTableTrRowBottom;

                protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;

                    protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;

                        protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;

                            protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;

                                /// <summary>
                                /// Options box with four links, for create, activate, deactivate
                                /// and delete.
                                /// </summary>
                                protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;

                                    protected MVCViewLink _lnkCreateRCBoxLink;

                                    protected MVCViewLink _lnkActivateBoxLink;

                                    protected MVCViewLink _lnkDeactivateBoxLink;

                                    protected MVCViewLink _lnkDeleteBoxLink;

                            protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;

                            protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;

                                /// <summary>
                                /// Folders box with four perspective links, for last modified, all,
                                /// active and inactive.
                                /// </summary>
                                protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;

                                    protected MVCViewLink _lnkLastModifiedPerspectiveBoxLink;

                                    protected MVCViewLink _lnkAllPerspectiveBoxLink;

                                    protected MVCViewLink _lnkActivePerspectiveBoxLink;

                                    protected MVCViewLink _lnkInactivePerspectiveBoxLink;

                            protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;

                            protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;

                                /// <summary>
                                /// Tools box declared with no link fields under it, unlike the
                                /// options and folders boxes.
                                /// </summary>
                                protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
        #endregion

        /// <summary>
        /// Second nullable perspective field, of the same enum type as _currentPerspective. Both
        /// are null by default.
        /// </summary>
        RecognizedCertificateManagementPerspectiveEnum? _givenPerspective;

        #region Index Action Method Parameters

        /// <summary>
        /// Every Index parameter is either a String or a Nullable, so each one can be null.
        /// </summary>
        String _indexAllWords2Search;

        /// <summary>
        /// Paging position is held three ways: a page number as int, and start and end indexes as
        /// long. Each is nullable on its own, so any combination of them can be set.
        /// </summary>
        Nullable<int> _indexPageNumber;

        Nullable<long> _indexStartIdx;

        Nullable<long> _indexEndIdx;

        Nullable<int> _indexCurrentPagingStyle;

        Nullable<bool> _indexDisplayAdvancedParams;

        /// <summary>
        /// Nullable&lt;T&gt; only accepts value types, so this order contract, and every other
        /// DataContract type wrapped this way, is a struct or an enum.
        /// </summary>
        Nullable<AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract> _indexOrderParam;

        /// <summary>
        /// Nullable&lt;bool&gt; gives three states (true, false or null) both for whether a search
        /// ran and for showing advanced parameters.
        /// </summary>
        Nullable<bool> _indexSearchExecuted;

        String _indexReference;

        String _indexName;

        Nullable<AlneDex.Services.Community.Contracts.Certificatekb.CertificateTypeDataContract> _indexCertificateType;

        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> _indexRegisterCompany;

        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> _indexRegisterUser;

        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> _indexAuthenticateUser;

        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> _indexSignDocuments;

        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> _indexSignDocumentsWithRepresentation;

        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> _indexDataEncryption;

        Nullable<DateTime> _indexLastChangeDateFrom;

        Nullable<DateTime> _indexLastChangeDateTo;

        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _indexState;
        #endregion

        #region ChangePagingStyle Action Method Parameters

        /// <summary>
        /// Same twenty fields, names and types as the Index set. Because the fields are separate,
        /// values stored for this action do not overwrite those stored for Index.
        /// </summary>
        String _changePagingStyleAllWords2Search;

        Nullable<int> _changePagingStylePageNumber;

        Nullable<long> _changePagingStyleStartIdx;

        Nullable<long> _changePagingStyleEndIdx;

        Nullable<int> _changePagingStyleCurrentPagingStyle;

        Nullable<bool> _changePagingStyleDisplayAdvancedParams;

        Nullable<AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract> _changePagingStyleOrderParam;

        Nullable<bool> _changePagingStyleSearchExecuted;

        String _changePagingStyleReference;

        String _changePagingStyleName;

        Nullable<AlneDex.Services.Community.Contracts.Certificatekb.CertificateTypeDataContract> _changePagingStyleCertificateType;

        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> _changePagingStyleRegisterCompany;

        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> _changePagingStyleRegisterUser;

        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> _changePagingStyleAuthenticateUser;

        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> _changePagingStyleSignDocuments;

        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> _changePagingStyleSignDocumentsWithRepresentation;

        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> _changePagingStyleDataEncryption;

        Nullable<DateTime> _changePagingStyleLastChangeDateFrom;

        Nullable<DateTime> _changePagingStyleLastChangeDateTo;

        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _changePagingStyleState;
        #endregion

        #region ResultListGoToPage Action Method Parameters

        /// <summary>
        /// Another copy of the twenty-field set. These twenty criteria fields appear with identical
        /// types in five sets: Index, ChangePagingStyle, ResultListGoToPage, SaveSearchAjax and
        /// AdvancedSearchAjax.
        /// </summary>
        String _resultListGoToPageAllWords2Search;

        Nullable<int> _resultListGoToPagePageNumber;

        Nullable<long> _resultListGoToPageStartIdx;

        Nullable<long> _resultListGoToPageEndIdx;

        Nullable<int> _resultListGoToPageCurrentPagingStyle;

        Nullable<bool> _resultListGoToPageDisplayAdvancedParams;

        Nullable<AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract> _resultListGoToPageOrderParam;

        Nullable<bool> _resultListGoToPageSearchExecuted;

        String _resultListGoToPageReference;

        String _resultListGoToPageName;

        Nullable<AlneDex.Services.Community.Contracts.Certificatekb.CertificateTypeDataContract> _resultListGoToPageCertificateType;

        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> _resultListGoToPageRegisterCompany;

        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> _resultListGoToPageRegisterUser;

        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> _resultListGoToPageAuthenticateUser;

        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> _resultListGoToPageSignDocuments;

        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> _resultListGoToPageSignDocumentsWithRepresentation;

        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> _resultListGoToPageDataEncryption;

        Nullable<DateTime> _resultListGoToPageLastChangeDateFrom;

        Nullable<DateTime> _resultListGoToPageLastChangeDateTo;

        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _resultListGoToPageState;
        #endregion

        #region SaveSearchAjax Action Method Parameters

        /// <summary>
        /// SaveSearchAjax is the only set that adds a field beyond the twenty shared ones, which
        /// gives it twenty-one.
        /// </summary>
        String _saveSearchAjaxPopupModelKey;

        String _saveSearchAjaxAllWords2Search;

        Nullable<int> _saveSearchAjaxPageNumber;

        Nullable<long> _saveSearchAjaxStartIdx;

        Nullable<long> _saveSearchAjaxEndIdx;

        Nullable<int> _saveSearchAjaxCurrentPagingStyle;

        Nullable<bool> _saveSearchAjaxDisplayAdvancedParams;

        Nullable<AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract> _saveSearchAjaxOrderParam;

        Nullable<bool> _saveSearchAjaxSearchExecuted;

        String _saveSearchAjaxReference;

        String _saveSearchAjaxName;

        Nullable<AlneDex.Services.Community.Contracts.Certificatekb.CertificateTypeDataContract> _saveSearchAjaxCertificateType;

        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> _saveSearchAjaxRegisterCompany;

        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> _saveSearchAjaxRegisterUser;

        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> _saveSearchAjaxAuthenticateUser;

        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> _saveSearchAjaxSignDocuments;

        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> _saveSearchAjaxSignDocumentsWithRepresentation;

        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> _saveSearchAjaxDataEncryption;

        Nullable<DateTime> _saveSearchAjaxLastChangeDateFrom;

        Nullable<DateTime> _saveSearchAjaxLastChangeDateTo;

        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _saveSearchAjaxState;
        #endregion

        #region QuickSearchAjax Action Method Parameters

        /// <summary>
        /// QuickSearchAjax keeps only the free text and the advanced-display flag, with none of the
        /// paging, order or criteria fields.
        /// </summary>
        String _quickSearchAjaxAllWords2Search;

        Nullable<bool> _quickSearchAjaxDisplayAdvancedParams;
        #endregion

        #region AdvancedSearchAjax Action Method Parameters

        /// <summary>
        /// Advanced search repeats the twenty shared fields once more in its own storage.
        /// </summary>
        String _advancedSearchAjaxAllWords2Search;

        Nullable<int> _advancedSearchAjaxPageNumber;

        Nullable<long> _advancedSearchAjaxStartIdx;

        Nullable<long> _advancedSearchAjaxEndIdx;

        Nullable<int> _advancedSearchAjaxCurrentPagingStyle;

        Nullable<bool> _advancedSearchAjaxDisplayAdvancedParams;

        Nullable<AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract> _advancedSearchAjaxOrderParam;

        Nullable<bool> _advancedSearchAjaxSearchExecuted;

        String _advancedSearchAjaxReference;

        String _advancedSearchAjaxName;

        Nullable<AlneDex.Services.Community.Contracts.Certificatekb.CertificateTypeDataContract> _advancedSearchAjaxCertificateType;

        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> _advancedSearchAjaxRegisterCompany;

        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> _advancedSearchAjaxRegisterUser;

        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> _advancedSearchAjaxAuthenticateUser;

        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> _advancedSearchAjaxSignDocuments;

        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> _advancedSearchAjaxSignDocumentsWithRepresentation;

        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> _advancedSearchAjaxDataEncryption;

        Nullable<DateTime> _advancedSearchAjaxLastChangeDateFrom;

        Nullable<DateTime> _advancedSearchAjaxLastChangeDateTo;

        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _advancedSearchAjaxState;
        #endregion

        #region Folder Action Method Parameters

        /// <summary>
        /// Folder actions keep only a name and a code, both strings. Folder and DeleteFolder hold
        /// identical pairs in separate fields.
        /// </summary>
        String _folderFolderName;

        String _folderFolderCode;
        #endregion

        #region DeleteFolder Action Method Parameters

        String _deleteFolderFolderName;

        String _deleteFolderFolderCode;
        #endregion

        #region unusedelements

        /// <summary>
        /// Virtual hook whose base body returns null. Callers get no PerpectiveFoldersEnum value
        /// unless a derived controller overrides it, so they must handle null.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            return null;
        }

        /// <summary>
        /// List field that stays null until assigned. Because it is private, derived controllers
        /// cannot reach it.
        /// </summary>
        List<String> availableScreenCodes;
        #endregion

        #region Properties

        /// <summary>
        /// Returns a literal rather than a constant, and the same text opens the ScreenCode string.
        /// </summary>
        public override string ReleaseName
        {
            get { return "Community"; }
        }

        /// <summary>
        /// This override and the next two return private constants, so the base class reads values
        /// that are fixed at compile time.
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

        /// <summary>
        /// Returns VIEW_NAME, which equals CONTROLLER_NAME, so ViewName and ControllerName give the
        /// same string.
        /// </summary>
        public override String ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// The literal equals ReleaseName, AreaName and ControllerName joined with dots: Community,
        /// then Certificatekb, then RecognizedCertificateManagement. It is not computed from them,
        /// so changing any of those values leaves this string out of step.
        /// </summary>
        public override String ScreenCode
        {
            get
            {
                return "Community.Certificatekb.RecognizedCertificateManagement";
            }
        }

        #endregion
    }
}
