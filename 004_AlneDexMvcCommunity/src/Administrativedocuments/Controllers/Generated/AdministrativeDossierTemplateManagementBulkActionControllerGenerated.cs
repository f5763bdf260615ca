#pragma warning disable
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class AdministrativeDossierTemplateManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementBulkActionModel>
    {
        /// <summary>
        /// The area, controller and view names are kept as constants so the overriding properties
        /// and ScreenCode stay in step.
        /// </summary>
        const string AREA_NAME = "Administrativedocuments";

        const string CONTROLLER_NAME = "AdministrativeDossierTemplateManagementBulkAction";

        const string VIEW_NAME = "AdministrativeDossierTemplateManagementBulkAction";

        /// <summary>
        /// Both fields start as null, meaning no perspective or init action has been set yet.
        /// Nullable keeps "not chosen" apart from any enum member, including the member whose value
        /// is zero.
        /// </summary>
        private Nullable<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum> _currentPerspective = null;

        /// <summary>
        /// Null here means no init action has been set yet, which is different from the enum's
        /// default member.
        /// </summary>
        private Nullable<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementBulkActionInitActionEnum> _currentInitAction = null;

        #region Control Fields
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// The top and bottom toolbars each have their own Activate, Deactivate, close-popup and
        /// back controls. The two sets are separate fields, so a change to one toolbar's buttons
        /// must be repeated on the other to keep the two the same.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        /// <summary>
        /// The quick-search and advanced-search word boxes are separate controls. The advanced box
        /// is the only one read into the "allWords2Search" argument.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtName;
        protected MVCViewTextBox _txtDescription;
        protected MVCViewTextBox _txtCountry;
        protected MVCViewSelect _selState;
        protected MVCViewButton _btnGoButton;
        protected MVCViewButton _btnSearchButton;
        protected MVCViewLink _lnkCollapseFields;
        protected MVCViewLink _lnkAdvancedSearch;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        /// <summary>
        /// The search summary uses an ellipsis span, so a long criteria text is shortened when
        /// shown.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        /// <summary>
        /// There are two paging-style links: one in the grid row cell and one attached to the grid.
        /// Each is its own control field.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        /// <summary>
        /// The bottom toolbar uses the same PerpectiveFoldersEnum as the top one, so both can show
        /// the item chosen by GetPerpectiveFoldersSelectedItem.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
        #endregion

        /// <summary>
        /// Maps the model's perspective onto the item the perspective toolbars show as selected.
        /// Activate gives TopActivate and Deactivate gives TopDeactivate. Any other perspective, or
        /// none, returns null, so no toolbar item is marked as selected.
        /// </summary>
        protected virtual Nullable<PerpectiveFoldersEnum> GetPerpectiveFoldersSelectedItem()
        {
            if (Model.CurrentPerspective == AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Activate)
            {
                return PerpectiveFoldersEnum.TopActivate;
            }
            else
            {
                if (Model.CurrentPerspective == AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Deactivate)
                {
                    return PerpectiveFoldersEnum.TopDeactivate;
                }
            }
            return null;
        }

        /// <summary>
        /// A fixed release name, the first part of ScreenCode.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "Community";
            }
        }

        /// <summary>
        /// Returns the area constant, which must match the area part of ScreenCode.
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        /// <summary>
        /// Returns the controller constant, which is also the last part of ScreenCode.
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        /// <summary>
        /// The view name is the same string as the controller name. Changing one does not change
        /// the other.
        /// </summary>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// The screen code joins the release name, the area name and the controller name with dots.
        /// If any of those three values changes, this string has to change with it, or the code
        /// names a different screen.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction";
            }
        }

        /// <summary>
        /// Returning false turns off model storage for this screen. State that must survive between
        /// requests travels in the view arguments built below, not in a stored model.
        /// </summary>
        public override bool ModelStorageEnabled
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Available screen codes for the current screen.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Gets all MVC view arguments.
        /// </summary>
        /// <returns></returns>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // Builds the arguments sent with the screen's actions. Some are fixed when this method
            // runs and some are read later from the form controls. Values wrapped in
            // StringValueWrapper come from the model's ToString() at build time. A model change
            // after this call is not reflected in them, so the model must already hold the wanted
            // perspective, paging and sort state.
            var result = new MVCViewArgumentCollection(new MVCViewArgument[]
            {
                new MVCViewArgument
                {
                    // The first three arguments carry the screen mode. They are perspective and
                    // initAction, then the free-text words. The words are taken from the
                    // advanced-search text box, not the quick-search one, so quick-search text
                    // reaches this argument only when it is also in the advanced box.
                    Name = "perspective",
                    Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
                },
                new MVCViewArgument
                {
                    Name = "initAction",
                    Value = new StringValueWrapper(Model.InitAction.ToString()),
                },
                new MVCViewArgument
                {
                    Name = "allWords2Search",
                    Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced },
                },
                new MVCViewArgument
                {
                    Name = "pageNumber",
                    Value = new StringValueWrapper(Model.PageNumber.ToString()),
                },
                new MVCViewArgument
                {
                    Name = "startIndex",
                    Value = new StringValueWrapper(Model.StartIndex.ToString()),
                },
                new MVCViewArgument
                {
                    Name = "startIdx",
                    Value = new StringValueWrapper(Model.StartIndex.ToString()),
                },
                new MVCViewArgument
                {
                    Name = "endIndex",
                    Value = new StringValueWrapper(Model.EndIndex.ToString()),
                },
                new MVCViewArgument
                {
                    Name = "endIdx",
                    Value = new StringValueWrapper(Model.EndIndex.ToString()),
                },
                new MVCViewArgument
                {
                    Name = "currentPagingStyle",
                    Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()),
                },
                new MVCViewArgument
                {
                    Name = "displayAdvancedParams",
                    Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                    {
                        AvoidCommas = true
                    },
                    AvoidEncode = true,
                },
                new MVCViewArgument
                {
                    Name = "orderParam",
                    Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()),
                },
                new MVCViewArgument
                {
                    Name = "searchExecuted",
                    Value = new StringValueWrapper(Model.SearchExecuted.ToString()),
                },
                new MVCViewArgument
                {
                    Name = "name",
                    Value = new MVCViewFormElementArgumentValue { Element = () => _txtName },
                },
                new MVCViewArgument
                {
                    Name = "description",
                    Value = new MVCViewFormElementArgumentValue { Element = () => _txtDescription },
                },
                new MVCViewArgument
                {
                    Name = "country",
                    Value = new MVCViewFormElementArgumentValue { Element = () => _txtCountry },
                },
                new MVCViewArgument
                {
                    Name = "state",
                    Value = new MVCViewFormElementArgumentValue { Element = () => _selState },
                }
            });
            return result;
        }

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private string _activateAllWords2Search;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<int> _activatePageNumber;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<long> _activateStartIdx;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<long> _activateEndIdx;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<int> _activateCurrentPagingStyle;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<bool> _activateDisplayAdvancedParams;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract> _activateOrderParam;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<bool> _activateSearchExecuted;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private string _activateName;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private string _activateDescription;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private string _activateCountry;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _activateState;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private string _deactivateAllWords2Search;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<int> _deactivatePageNumber;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<long> _deactivateStartIdx;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<long> _deactivateEndIdx;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<int> _deactivateCurrentPagingStyle;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<bool> _deactivateDisplayAdvancedParams;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract> _deactivateOrderParam;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<bool> _deactivateSearchExecuted;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private string _deactivateName;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private string _deactivateDescription;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private string _deactivateCountry;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _deactivateState;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private string _changePagingStyleAllWords2Search;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<int> _changePagingStylePageNumber;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<long> _changePagingStyleStartIdx;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<long> _changePagingStyleEndIdx;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<int> _changePagingStyleCurrentPagingStyle;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<bool> _changePagingStyleDisplayAdvancedParams;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract> _changePagingStyleOrderParam;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<bool> _changePagingStyleSearchExecuted;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private string _changePagingStyleName;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private string _changePagingStyleDescription;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private string _changePagingStyleCountry;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _changePagingStyleState;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private string _resultListGoToPageAllWords2Search;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<int> _resultListGoToPagePageNumber;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<long> _resultListGoToPageStartIdx;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<long> _resultListGoToPageEndIdx;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<int> _resultListGoToPageCurrentPagingStyle;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<bool> _resultListGoToPageDisplayAdvancedParams;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract> _resultListGoToPageOrderParam;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<bool> _resultListGoToPageSearchExecuted;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private string _resultListGoToPageName;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private string _resultListGoToPageDescription;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private string _resultListGoToPageCountry;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _resultListGoToPageState;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private string _saveSearchAjaxAllWords2Search;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<int> _saveSearchAjaxPageNumber;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<long> _saveSearchAjaxStartIdx;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<long> _saveSearchAjaxEndIdx;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<int> _saveSearchAjaxCurrentPagingStyle;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<bool> _saveSearchAjaxDisplayAdvancedParams;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract> _saveSearchAjaxOrderParam;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<bool> _saveSearchAjaxSearchExecuted;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private string _saveSearchAjaxName;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private string _saveSearchAjaxDescription;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private string _saveSearchAjaxCountry;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _saveSearchAjaxState;

        /// <summary>
        /// Gets or sets value for "SaveSearchAjax_popupModelKey" which renders model key value for popup model action.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            // The popup model key for the save-search action. It is held in its own field and
            // never derived from the model, so it stays null until something sets it.
            get
            {
                return _saveSearchAjaxPopupModelKey;
            }
            // Stores the key as given. Null or empty values are not checked here.
            set
            {
                _saveSearchAjaxPopupModelKey = value;
            }
        }

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<bool> _quickSearchAjaxDisplayAdvancedParams;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<int> _advancedSearchAjaxPageNumber;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<long> _advancedSearchAjaxStartIdx;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<long> _advancedSearchAjaxEndIdx;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<int> _advancedSearchAjaxCurrentPagingStyle;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<bool> _advancedSearchAjaxDisplayAdvancedParams;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract> _advancedSearchAjaxOrderParam;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<bool> _advancedSearchAjaxSearchExecuted;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private string _advancedSearchAjaxName;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private string _advancedSearchAjaxDescription;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private string _advancedSearchAjaxCountry;

        /// <summary>
        /// Internal cache field for private property
        /// </summary>
        private Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _advancedSearchAjaxState;
    }
}
#pragma warning restore
