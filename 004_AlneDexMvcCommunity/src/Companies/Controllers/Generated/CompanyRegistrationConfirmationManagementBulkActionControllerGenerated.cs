/*
 * Holds the shared base of a bulk-action screen for company registration confirmations. The base
 * exposes the screen's identity (release, area, controller, view and screen code) and a field for
 * each layout element: a top toolbar, a search widget, a result grid and a bottom toolbar. It also
 * holds a set of nullable parameter fields for each action. The current perspective in the model
 * picks which toolbar folder counts as selected. GetAllMvcViewArguments builds each action's
 * argument set from both model values and live form controls. InitializeBreadCrumbElement builds
 * the breadcrumb once and publishes it to ViewData only on that first call.
 */
using System;
using System.Collections.Generic;
using System.Web;

using Fenlalio.Translator.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.IoC;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Archive.Contracts.Common;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.ReferenceData.Mvc.Client.Common;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
     public abstract partial class CompanyRegistrationConfirmationManagementBulkActionControllerGenerated: CommunityManagementControllerBase<CompanyRegistrationConfirmationManagementBulkActionModel>
     {
          /// <summary>
          /// Returned by AreaName and used as the middle segment of the ScreenCode literal.
          /// </summary>
          private const string AREA_NAME = "Companies";
          /// <summary>
          /// CONTROLLER_NAME and VIEW_NAME hold the same text, so ControllerName and ViewName
          /// return equal strings.
          /// </summary>
          private const string CONTROLLER_NAME = "CompanyRegistrationConfirmationManagementBulkAction";
          private const string VIEW_NAME = "CompanyRegistrationConfirmationManagementBulkAction";

          /// <summary>
          /// Nullable, so a cleared value stays distinct from every member of the perspective enum.
          /// </summary>
          private CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum? _currentPerspective;
          
          /// <summary>
          /// Nullable for the same reason: null means no init action is held, as opposed to any
          /// enum member.
          /// </summary>
          private CompanyRegistrationConfirmationManagementBulkActionInitActionEnum? _currentInitAction;

          /// <summary>
          /// The view element fields below are only declared here, with no initializers, so each is
          /// null until assigned.
          /// </summary>
          protected MVCViewForm _frmMainForm;
          protected MVCViewTable _tblMainTable;
          protected MVCViewTableRow _tblMainTableTrRowTop;
          protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
          /// <summary>
          /// The top toolbar is typed by PerpectiveFoldersEnum, the same type
          /// GetPerpectiveFoldersSelectedItem returns, so that method's result can name one of its
          /// folders.
          /// </summary>
          protected MVCViewToolBarWidget<CompanyRegistrationConfirmationManagementBulkActionControllerGenerated.PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
          protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate;
          protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate;
          protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete;
          protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
          protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
          protected MVCViewTableRow _tblMainTableTrRowMiddle;
          protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
          protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
          protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
          protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
          protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
          protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
          protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
          protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
          /// <summary>
          /// Of the search inputs, GetAllMvcViewArguments reads _txtAllWords2SearchAdvanced,
          /// _txtName and _selState through lambdas. _txtAllWords2Search is not among the arguments
          /// it builds.
          /// </summary>
          protected MVCViewTextBox _txtAllWords2Search;
          protected MVCViewTextBox _txtAllWords2SearchAdvanced;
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
          protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
          protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
          protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
          protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
          protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
          protected MVCViewTableRow _tblMainTableTrRowBottom;
          protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
          /// <summary>
          /// The bottom toolbar uses the same enum type and the same button and link set as the top
          /// toolbar, so the actions are offered at both ends of the page.
          /// </summary>
          protected MVCViewToolBarWidget<CompanyRegistrationConfirmationManagementBulkActionControllerGenerated.PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
          protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate;
          protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate;
          protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;
          protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
          protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;

          /// <summary>
          /// Each block of nullable fields from here on repeats one parameter set (AllWords2Search,
          /// PageNumber, StartIdx, EndIdx, CurrentPagingStyle, DisplayAdvancedParams, OrderParam,
          /// SearchExecuted, Name, State) under an action prefix. Being nullable, a parameter that
          /// was never supplied stays null rather than taking a default.
          /// </summary>
          private string _activateAllWords2Search;
          private int? _activatePageNumber;
          private long? _activateStartIdx;
          private long? _activateEndIdx;
          private int? _activateCurrentPagingStyle;
          private bool? _activateDisplayAdvancedParams;
          private CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract? _activateOrderParam;
          private bool? _activateSearchExecuted;
          private string _activateName;
          private BaseStateDataContract? _activateState;

          /// <summary>
          /// The deactivate block mirrors the activate block field for field, with the same types.
          /// </summary>
          private string _deactivateAllWords2Search;
          private int? _deactivatePageNumber;
          private long? _deactivateStartIdx;
          private long? _deactivateEndIdx;
          private int? _deactivateCurrentPagingStyle;
          private bool? _deactivateDisplayAdvancedParams;
          private CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract? _deactivateOrderParam;
          private bool? _deactivateSearchExecuted;
          private string _deactivateName;
          private BaseStateDataContract? _deactivateState;

          /// <summary>
          /// The delete block keeps the same ten-field shape as the activate and deactivate blocks.
          /// </summary>
          private string _deleteAllWords2Search;
          private int? _deletePageNumber;
          private long? _deleteStartIdx;
          private long? _deleteEndIdx;
          private int? _deleteCurrentPagingStyle;
          private bool? _deleteDisplayAdvancedParams;
          private CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract? _deleteOrderParam;
          private bool? _deleteSearchExecuted;
          private string _deleteName;
          private BaseStateDataContract? _deleteState;

          /// <summary>
          /// Paging-style changes carry the full search state, so the current query, page bounds
          /// and filters can all be held alongside the new style.
          /// </summary>
          private string _changePagingStyleAllWords2Search;
          private int? _changePagingStylePageNumber;
          private long? _changePagingStyleStartIdx;
          private long? _changePagingStyleEndIdx;
          private int? _changePagingStyleCurrentPagingStyle;
          private bool? _changePagingStyleDisplayAdvancedParams;
          private CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;
          private bool? _changePagingStyleSearchExecuted;
          private string _changePagingStyleName;
          private BaseStateDataContract? _changePagingStyleState;

          /// <summary>
          /// Going to a page of the result list keeps the same ten parameters, including the order
          /// and the Name and State filters.
          /// </summary>
          private string _resultListGoToPageAllWords2Search;
          private int? _resultListGoToPagePageNumber;
          private long? _resultListGoToPageStartIdx;
          private long? _resultListGoToPageEndIdx;
          private int? _resultListGoToPageCurrentPagingStyle;
          private bool? _resultListGoToPageDisplayAdvancedParams;
          private CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;
          private bool? _resultListGoToPageSearchExecuted;
          private string _resultListGoToPageName;
          private BaseStateDataContract? _resultListGoToPageState;

          /// <summary>
          /// The save-search block adds a popup model key to the usual ten fields, and that key
          /// alone is exposed through the public SaveSearchAjaxPopupModelKey property.
          /// </summary>
          private string _saveSearchAjaxPopupModelKey;
          private string _saveSearchAjaxAllWords2Search;
          private int? _saveSearchAjaxPageNumber;
          private long? _saveSearchAjaxStartIdx;
          private long? _saveSearchAjaxEndIdx;
          private int? _saveSearchAjaxCurrentPagingStyle;
          private bool? _saveSearchAjaxDisplayAdvancedParams;
          private CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
          private bool? _saveSearchAjaxSearchExecuted;
          private string _saveSearchAjaxName;
          private BaseStateDataContract? _saveSearchAjaxState;

          /// <summary>
          /// Quick search keeps only the search words and the advanced-panel flag, with no paging,
          /// ordering or field filters.
          /// </summary>
          private string _quickSearchAjaxAllWords2Search;
          private bool? _quickSearchAjaxDisplayAdvancedParams;

          /// <summary>
          /// Advanced search carries the full ten-field set, like the bulk actions.
          /// </summary>
          private string _advancedSearchAjaxAllWords2Search;
          private int? _advancedSearchAjaxPageNumber;
          private long? _advancedSearchAjaxStartIdx;
          private long? _advancedSearchAjaxEndIdx;
          private int? _advancedSearchAjaxCurrentPagingStyle;
          private bool? _advancedSearchAjaxDisplayAdvancedParams;
          private CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
          private bool? _advancedSearchAjaxSearchExecuted;
          private string _advancedSearchAjaxName;
          private BaseStateDataContract? _advancedSearchAjaxState;
         
         /// <summary>
         /// Maps Model.CurrentPerspective to a toolbar folder by testing the perspectives in turn
         /// and returning at the first match, so at most one branch applies. Example: a Deactivate
         /// perspective fails the Activate test, passes the second test and yields TopDeactivate.
         /// </summary>
         protected virtual CompanyRegistrationConfirmationManagementBulkActionControllerGenerated.PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
         {

            
             if (this.Model.CurrentPerspective == CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Activate)
             {
            return CompanyRegistrationConfirmationManagementBulkActionControllerGenerated.PerpectiveFoldersEnum.TopActivate;
             }
                   
  
             if (this.Model.CurrentPerspective == CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Deactivate)
             {
            return CompanyRegistrationConfirmationManagementBulkActionControllerGenerated.PerpectiveFoldersEnum.TopDeactivate;
             }
                   
  
             if (this.Model.CurrentPerspective == CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Delete)
             {
            return CompanyRegistrationConfirmationManagementBulkActionControllerGenerated.PerpectiveFoldersEnum.TopDelete;
             }
                   
            // Reached for any perspective other than Activate, Deactivate or Delete, which leaves
            // the toolbar with no selected folder.
            return null;
         }

         /// <summary>
         /// Name of this Release.
         /// </summary>
         
         public override string ReleaseName
         {
             // The same "Community" literal appears as the ReleaseName of the breadcrumb's
             // redirect trigger and as the first segment of ScreenCode.
             get
             {
                 return "Community";
             }
         }
         
         /// <summary>
         /// AreaName of this View.
         /// </summary>
         
         public override string AreaName
         {
             get 
             {
                 return AREA_NAME;
             }
         }

         /// <summary>
         /// ControllerName of this View.
         /// </summary>
         
         public override string ControllerName
         {
             get
             {
                 return CONTROLLER_NAME;
             }
         }
         
         /// <summary>
         /// Name of this View.
         /// </summary>
         
         public override string ViewName
         {
             get 
             {
                 return VIEW_NAME;
             }
         }

         /// <summary>
         /// ScreenCode of this View.
         /// </summary>
         
         public override string ScreenCode
         {
             // Joins release, area and controller with dots: "Community" + "Companies" +
             // "CompanyRegistrationConfirmationManagementBulkAction". The breadcrumb label key is
             // this code with ".BreadCrumb" appended.
             get
             {
                 return "Community.Companies.CompanyRegistrationConfirmationManagementBulkAction";
             }
         }

         /// <summary>
         /// Has no initializer, so it holds null until something assigns it.
         /// </summary>
         private List<string> availableScreenCodes;

        /// <summary>
        /// Returns a new collection on every call and mixes three kinds of value.
        /// StringValueWrapper captures the model value as text when the collection is built. The
        /// form-element values hold lambdas, so the control is looked up only when the value is
        /// resolved. The literal is a jQuery expression that reports whether the element with id
        /// trAdvancedSearchParams is currently visible.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
          // startIndex and startIdx both carry Model.StartIndex, and endIndex and endIdx both
          // carry Model.EndIndex, so readers using either name get the same value. orderParam
          // dereferences Model.SearchCriteria.Value without a check, so SearchCriteria must be set
          // before this runs. The displayAdvancedParams argument is the only one flagged
          // AvoidEncode, and its value the only one flagged AvoidCommas.
          return new MVCViewArgumentCollection(
          new MVCViewArgument {
            Name = "perspective",
            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
          },
          new MVCViewArgument {
            Name = "initAction",
            Value = new StringValueWrapper(this.Model.InitAction.ToString())
          },
          new MVCViewArgument {
            Name = "allWords2Search",
            Value = new MVCViewFormElementArgumentValue  {
              Element = () => this._txtAllWords2SearchAdvanced
            }
          },
          new MVCViewArgument {
            Name = "pageNumber",
            Value = new StringValueWrapper(this.Model.PageNumber.ToString())
          },
          new MVCViewArgument {
            Name = "startIndex",
            Value = new StringValueWrapper(this.Model.StartIndex.ToString())
          },
          new MVCViewArgument {
            Name = "startIdx",
            Value = new StringValueWrapper(this.Model.StartIndex.ToString())
          },
          new MVCViewArgument {
            Name = "endIndex",
            Value = new StringValueWrapper(this.Model.EndIndex.ToString())
          },
          new MVCViewArgument {
            Name = "endIdx",
            Value = new StringValueWrapper(this.Model.EndIndex.ToString())
          },
          new MVCViewArgument {
            Name = "currentPagingStyle",
            Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
          },
          new MVCViewArgument {
            Name = "displayAdvancedParams",
            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },
            AvoidEncode=true
          },
          new MVCViewArgument {
            Name = "orderParam",
            Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
          },
          new MVCViewArgument {
            Name = "searchExecuted",
            Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
          },
          new MVCViewArgument {
            Name = "name",
            Value = new MVCViewFormElementArgumentValue  {
              Element = () => this._txtName
            }
          },
          new MVCViewArgument {
            Name = "state",
            Value = new MVCViewFormElementArgumentValue  {
              Element = () => this._selState
            }
          }
        );
        }
        
        public string SaveSearchAjaxPopupModelKey
        {
          // Plain pass-through with no validation, so null or empty keys are stored as given.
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
        /// Builds the breadcrumb only when _breadcrumb is null, so repeated calls keep the first
        /// instance. ViewData["breadcrumbKey"] is written only inside that first-build branch, so a
        /// later call with a breadcrumb already present leaves ViewData untouched.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
          if (_breadcrumb == null)
          {
            // The breadcrumb starts with an empty element list, and levels are appended in order:
            // first this screen's label, then the Admin Dashboard link.
            _breadcrumb = new MVCViewBreadCrumb(null)
            {
              Id = "breadcrumb",
              Controller = this,
              _list = new List<MVCViewElement>()
            };
            {
              // This level is a label, not a link, so this screen's own crumb is not clickable.
              var breadCrumbLevel_0_2 = new MVCViewLabel("Community.Companies.CompanyRegistrationConfirmationManagementBulkAction.BreadCrumb")  {
                Controller = this,
                CssClass = "BreadCrumbLabel",
                Text=new StringValueWrapper("Company Registration Confirmation Pages Management")
              };
              // Added first, so this screen's label precedes the dashboard link in the list.
              _breadcrumb._list.Add(breadCrumbLevel_0_2);
              {
                // The link's key is the dashboard screen code with ".BreadCrumb" appended,
                // matching the pattern used for this screen's label.
                var breadCrumbLevel_1_3 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")  {
                  Controller = this,
                  Text = new StringValueWrapper("Admin Dashboard"),
                  CssClass = "BreadCrumbLink"
                };
                _breadcrumb._list.Add(breadCrumbLevel_1_3);
                {
                  // The trigger redirects to the Index action of the AdminDashboard controller in
                  // the Common area of the Community release.
                  var breadCrumbLevel_1_3_4 = new MVCViewElementRedirectToActionTrigger()   {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = "Common",
                    ControllerName = "AdminDashboard",
                    ReleaseName = "Community"
                  };
            
                  // Clicking the dashboard link performs the redirect only because the trigger is
                  // attached to its OnClick list here.
                  breadCrumbLevel_1_3.OnClick.Add(breadCrumbLevel_1_3_4);
                }
                // Registers the dashboard screen code with the breadcrumb alongside its link.
                _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");

                // Publishes the finished breadcrumb to the view after all levels and screen codes
                // are added, so the view sees the complete chain.
                ViewData["breadcrumbKey"] = _breadcrumb;
              }
            }
          }
        }
     }
}
