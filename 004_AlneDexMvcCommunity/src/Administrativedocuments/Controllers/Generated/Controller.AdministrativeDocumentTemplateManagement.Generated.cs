/*
 * Generated base of the controller for the administrative document template management screen, a
 * search page built from a toolbar, a search widget, a paged result grid and link boxes for
 * actions and perspective folders. The protected view fields hold the elements of that page, and
 * the private nullable fields hold, per action, the request parameters that action received. The
 * class reports fixed release, view and screen identifiers and turns off model storage.
 * GetAllMvcViewArguments assembles the named arguments that view actions submit, mixing model
 * values captured when it runs with form elements read through lambdas.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{   
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.CommonBase;
    using Fenlalio.CommonLibrary.Common.Utils;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Notifications;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Actions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.MetaElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using AlneDex.Mvc.Community.Administrativedocuments.Models;
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Administrativedocuments;
    using AlneDex.Services.Community.Contracts.Community; 

    public abstract partial class AdministrativeDocumentTemplateManagementControllerGenerated : CommunityManagementControllerBase<AdministrativeDocumentTemplateManagementModel>
    {
        /// <summary>
        /// Controller and view identifiers; ViewName returns the same text as a literal rather than
        /// this constant, so changing one does not change the other.
        /// </summary>
        private const string CONTROLLER_NAME = "AdministrativeDocumentTemplateManagement";
        private const string VIEW_NAME = "AdministrativeDocumentTemplateManagement";
        /// <summary>
        /// Null means no perspective has been chosen yet.
        /// </summary>
        private AdministrativeDocumentTemplateManagementPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Each layout field name chains the names of its enclosing containers, so the nesting of
        /// table, row, cell and widget can be read from the name.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// Toolbar whose items are PerpectiveFoldersEnum values; its preselected item comes from
        /// GetPerpectiveFoldersSelectedItem.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        /// <summary>
        /// Search widget in the middle row; the search button and the collapse and advanced search
        /// links below belong to it.
        /// </summary>
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        protected MVCViewButton _btnSearchButton;
        protected MVCViewLink _lnkCollapseFields;
        protected MVCViewLink _lnkAdvancedSearch;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        /// <summary>
        /// Row that shows the current search as text, with links to reset or save that search.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        /// <summary>
        /// Result grid of the search, with its own link to switch between paging styles.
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
        /// Options box holding the create, activate and deactivate links declared just below.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        protected MVCViewLink _lnkCreateBoxLink;
        protected MVCViewLink _lnkActivateBoxLink;
        protected MVCViewLink _lnkDeactivateBoxLink;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        /// <summary>
        /// Folders box whose links switch between the last modified, all, active and inactive
        /// perspectives.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
        protected MVCViewLink _lnkLastModifiedPerspectiveBoxLink;
        protected MVCViewLink _lnkAllPerspectiveBoxLink;
        protected MVCViewLink _lnkActivePerspectiveBoxLink;
        protected MVCViewLink _lnkInactivePerspectiveBoxLink;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        /// <summary>
        /// Tools box in the third cell of the bottom row, set apart from the other boxes by the
        /// separator cells.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;

        /// <summary>
        /// Perspective passed in with the request, kept apart from _currentPerspective.
        /// </summary>
        private AdministrativeDocumentTemplateManagementPerspectiveEnum? _givenPerspective;
        /// <summary>
        /// Parameters of the index action; they are nullable so an omitted parameter stays null
        /// instead of looking like a real default such as 0 or false.
        /// </summary>
        private string _indexAllWords2Search;
        private int? _indexPageNumber;
        private long? _indexStartIdx;
        private long? _indexEndIdx;
        private int? _indexCurrentPagingStyle;
        private bool? _indexDisplayAdvancedParams;
        private AdministrativeDocumentTemplateSearchQueryOrderParamDataContract? _indexOrderParam;
        private bool? _indexSearchExecuted;
        private string _indexDocumentTemplateName;
        private string _indexDossierTemplateName;
        private bool? _indexValidationTime;
        private bool? _indexPeriodicity;
        private bool? _indexSpecificLanguage;
        private BaseStateDataContract? _indexState;
        /// <summary>
        /// Parameters of the change paging style action, the same set as the index group so the
        /// search can be rebuilt under the new paging style.
        /// </summary>
        private string _changePagingStyleAllWords2Search;
        private int? _changePagingStylePageNumber;
        private long? _changePagingStyleStartIdx;
        private long? _changePagingStyleEndIdx;
        private int? _changePagingStyleCurrentPagingStyle;
        private bool? _changePagingStyleDisplayAdvancedParams;
        private AdministrativeDocumentTemplateSearchQueryOrderParamDataContract? _changePagingStyleOrderParam;
        private bool? _changePagingStyleSearchExecuted;
        private string _changePagingStyleDocumentTemplateName;
        private string _changePagingStyleDossierTemplateName;
        private bool? _changePagingStyleValidationTime;
        private bool? _changePagingStylePeriodicity;
        private bool? _changePagingStyleSpecificLanguage;
        private BaseStateDataContract? _changePagingStyleState;
        /// <summary>
        /// Parameters of the go to page action of the result list, again the full search set so the
        /// page is computed for the same criteria.
        /// </summary>
        private string _resultListGoToPageAllWords2Search;
        private int? _resultListGoToPagePageNumber;
        private long? _resultListGoToPageStartIdx;
        private long? _resultListGoToPageEndIdx;
        private int? _resultListGoToPageCurrentPagingStyle;
        private bool? _resultListGoToPageDisplayAdvancedParams;
        private AdministrativeDocumentTemplateSearchQueryOrderParamDataContract? _resultListGoToPageOrderParam;
        private bool? _resultListGoToPageSearchExecuted;
        private string _resultListGoToPageDocumentTemplateName;
        private string _resultListGoToPageDossierTemplateName;
        private bool? _resultListGoToPageValidationTime;
        private bool? _resultListGoToPagePeriodicity;
        private bool? _resultListGoToPageSpecificLanguage;
        private BaseStateDataContract? _resultListGoToPageState;
        /// <summary>
        /// Save search parameters: the popup model key plus the full search set; the key is the one
        /// member of this group exposed through a public property.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;
        private string _saveSearchAjaxAllWords2Search;
        private int? _saveSearchAjaxPageNumber;
        private long? _saveSearchAjaxStartIdx;
        private long? _saveSearchAjaxEndIdx;
        private int? _saveSearchAjaxCurrentPagingStyle;
        private bool? _saveSearchAjaxDisplayAdvancedParams;
        private AdministrativeDocumentTemplateSearchQueryOrderParamDataContract? _saveSearchAjaxOrderParam;
        private bool? _saveSearchAjaxSearchExecuted;
        private string _saveSearchAjaxDocumentTemplateName;
        private string _saveSearchAjaxDossierTemplateName;
        private bool? _saveSearchAjaxValidationTime;
        private bool? _saveSearchAjaxPeriodicity;
        private bool? _saveSearchAjaxSpecificLanguage;
        private BaseStateDataContract? _saveSearchAjaxState;
        /// <summary>
        /// Quick search takes only the free text and the advanced panel visibility flag, not the
        /// field filters.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;
        private bool? _quickSearchAjaxDisplayAdvancedParams;
        /// <summary>
        /// Advanced search parameters, including the field filters on template names, validation
        /// time, periodicity, specific language and state.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search;
        private int? _advancedSearchAjaxPageNumber;
        private long? _advancedSearchAjaxStartIdx;
        private long? _advancedSearchAjaxEndIdx;
        private int? _advancedSearchAjaxCurrentPagingStyle;
        private bool? _advancedSearchAjaxDisplayAdvancedParams;
        private AdministrativeDocumentTemplateSearchQueryOrderParamDataContract? _advancedSearchAjaxOrderParam;
        private bool? _advancedSearchAjaxSearchExecuted;
        private string _advancedSearchAjaxDocumentTemplateName;
        private string _advancedSearchAjaxDossierTemplateName;
        private bool? _advancedSearchAjaxValidationTime;
        private bool? _advancedSearchAjaxPeriodicity;
        private bool? _advancedSearchAjaxSpecificLanguage;
        private BaseStateDataContract? _advancedSearchAjaxState;
        /// <summary>
        /// Folder name and code for the folder action, and a separate pair for deleting a folder.
        /// </summary>
        private string _folderFolderName;
        private string _folderFolderCode;
        private string _deleteFolderFolderName;
        private string _deleteFolderFolderCode;
        /// <summary>
        /// List of screen codes, kept per controller instance.
        /// </summary>
        private List<string> availableScreenCodes;
        /// <summary>
        /// Release part of this screen's identity; it matches the first segment of ScreenCode.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "Community";
            }
        }



        public override string ViewName
        {
            get
            {
                return "AdministrativeDocumentTemplateManagement";
            }
        }

        /// <summary>
        /// Dot separated release, module and view names identifying this screen.
        /// </summary>
        public override string ScreenCode 
        {
            get
            {
                return "Community.Administrativedocuments.AdministrativeDocumentTemplateManagement";
            }
        }

        /// <summary>
        /// Fixed to false for every request, so this screen opts out of the base class model
        /// storage.
        /// </summary>
        public override bool ModelStorageEnabled
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns null, meaning no toolbar item is preselected; a derived class overrides this to
        /// highlight a folder.
        /// </summary>
        virtual protected PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            return null;
        }
        

        /// <summary>
        /// Builds the named arguments that actions of this view send back, so each name must match
        /// a parameter name of the receiving action. Model values (perspective, init action, page
        /// number, indexes, paging style, order, search executed) are turned into strings with
        /// ToString when this method runs, so they are a snapshot of the model at that moment. Text
        /// box, radio group and select values are passed as lambdas, so each field is read only
        /// when the lambda is invoked, not when the collection is built.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // Start and end indexes are each sent twice, as startIndex and startIdx and as
            // endIndex and endIdx, so actions using either parameter name get the same value.
            // displayAdvancedParams is not a model value but a jQuery expression run in the
            // browser that reports whether the trAdvancedSearchParams element is visible; it alone
            // is flagged with AvoidCommas and AvoidEncode. The order argument dereferences
            // Model.SearchCriteria.Value, so search criteria must be present before this is
            // called.
            return new MVCViewArgumentCollection(new MVCViewArgument
                {
                    Name = "perspective",
                    Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                },
                new MVCViewArgument
                {
                    Name = "initAction",
                    Value = new StringValueWrapper(this.Model.InitAction.ToString()),
                },
                new MVCViewArgument
                {
                    Name = "allWords2Search",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => this._txtAllWords2SearchAdvanced,
                    },
                },
                new MVCViewArgument
                {
                    Name = "pageNumber",
                    Value = new StringValueWrapper(this.Model.PageNumber.ToString()),
                },
                new MVCViewArgument
                {
                    Name = "startIndex",
                    Value = new StringValueWrapper(this.Model.StartIndex.ToString()),
                },
                new MVCViewArgument
                {
                    Name = "startIdx",
                    Value = new StringValueWrapper(this.Model.StartIndex.ToString()),
                },
                new MVCViewArgument
                {
                    Name = "endIndex",
                    Value = new StringValueWrapper(this.Model.EndIndex.ToString()),
                },
                new MVCViewArgument
                {
                    Name = "endIdx",
                    Value = new StringValueWrapper(this.Model.EndIndex.ToString()),
                },
                new MVCViewArgument
                {
                    Name = "currentPagingStyle",
                    Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()),
                },
                new MVCViewArgument
                {
                    Name = "displayAdvancedParams",
                    Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                    {
                        AvoidCommas = true,
                    },
                    AvoidEncode = true,
                },
                new MVCViewArgument
                {
                    Name = "orderParam",
                    Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()),
                },
                new MVCViewArgument
                {
                    Name = "searchExecuted",
                    Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()),
                },
                new MVCViewArgument
                {
                    Name = "documentTemplateName",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => this._txtDocumentTemplateName,
                    },
                },
                new MVCViewArgument
                {
                    Name = "dossierTemplateName",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => this._txtDossierTemplateName,
                    },
                },
                new MVCViewArgument
                {
                    Name = "validationTime",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => this._rdbgValidationTime,
                    },
                },
                new MVCViewArgument
                {
                    Name = "periodicity",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => this._rdbgPeriodicity,
                    },
                },
                new MVCViewArgument
                {
                    Name = "specificLanguage",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => this._rdbgSpecificLanguage,
                    },
                },
                new MVCViewArgument
                {
                    Name = "state",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => this._selState,
                    },
                }
            );
        }

        /// <summary>
        /// Public access to the save search popup model key; get and set pass the value straight
        /// through without checks, so null is stored as given.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey 
        {
            get 
            { 
                return this._saveSearchAjaxPopupModelKey; 
            }
            set
            {
                this._saveSearchAjaxPopupModelKey = value;
            }
        }
        
    }
}
