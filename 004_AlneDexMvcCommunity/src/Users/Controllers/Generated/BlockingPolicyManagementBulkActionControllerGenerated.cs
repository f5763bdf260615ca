/*
 * An abstract partial MVC controller base for a bulk activate/deactivate screen over blocking
 * policies, combining a search form, a result grid and two toolbars. Private constants name the
 * area, controller and view, and the overridden properties expose them to the base class.
 * Protected fields hold one reference per view element in the page tree: the main form, a table
 * whose top row carries a perspective toolbar, whose middle row holds the search widget, titles,
 * search summary and result grid, and whose bottom row repeats the toolbar. GetAllMvcViewArguments
 * packs current model values and live form elements into named arguments, and per-action private
 * fields hold one set of parameter values for each action name.
 */
using System;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community.Users;
using Fenlalio.CommonLibrary.Common;
using System.Collections;
using System.Web.Routing;
using System.Web;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class BlockingPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<BlockingPolicyManagementBulkActionModel>

 {
  #region fields
  /// <summary>
  /// Private, so subclasses and the base class read it only through the AreaName override below.
  /// </summary>
  private const string AREA_NAME = "Users";
  /// <summary>
  /// Holds the same text as VIEW_NAME, but the two constants are separate; editing one leaves
  /// ControllerName and ViewName out of step.
  /// </summary>
  private const string CONTROLLER_NAME = "BlockingPolicyManagementBulkAction";
  private const string VIEW_NAME = "BlockingPolicyManagementBulkAction";
        /// <summary>
        /// Nullable, so null stays distinct from every member of the perspective enum.
        /// </summary>
        private BlockingPolicyManagementBulkActionPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Nullable for the same reason as the perspective field: null is kept apart from any init
        /// action value.
        /// </summary>
        private BlockingPolicyManagementBulkActionInitActionEnum? _currentInitAction;

        #endregion

        #region Objects declaration


        /// <summary>
        /// Element field names are built by appending each element's own name to its parent's, so
        /// _tblMainTableTrRowTopTdCell1 is cell 1 of row "Top" of the main table; a renamed parent
        /// leaves every longer name unchanged.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// Typed on PerpectiveFoldersEnum, the same type GetPerpectiveFoldersSelectedItem returns,
        /// so the selected folder is always one of that enum's values or none.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        /// <summary>
        /// The TopActivate and TopDeactivate buttons share their names with the enum members
        /// returned for the Activate and Deactivate perspectives.
        /// </summary>
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate;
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
        /// <summary>
        /// The search widget's inner inputs below are declared with short names instead of the
        /// appended path used for the rest of the tree.
        /// </summary>
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        /// <summary>
        /// Two all-words text boxes exist; only the advanced one at the next line is read by the
        /// "allWords2Search" argument.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtPolicyName;
        /// <summary>
        /// The company lookup is split over the hidden field, text box, button and span below; the
        /// hidden field feeds the "company" argument and the text box feeds "companyText".
        /// </summary>
        protected MVCViewLookup _lkpCompany;
        protected MVCViewHidden _hdnCompanyHidden;
        protected MVCViewTextBox _txtCompanyText;
        protected MVCViewButton _btnCompanyButton;
        protected MVCViewSpan spnCompanyLookupSpanFriendlyId;
         /// <summary>
         /// Feeds the "state" argument, the last of the view arguments.
         /// </summary>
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
        /// Two change-paging-style links are kept: this one in the grid row cell and another nested
        /// under the grid itself two lines down.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
        /// <summary>
        /// Result grid sitting in the same cell as the first paging-style link.
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        /// <summary>
        /// The bottom toolbar mirrors the top one: same enum type and the same four controls, held
        /// as separate fields, so a change to one toolbar's controls has to be repeated on the
        /// other.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;

        #endregion

        #region properties


        

        /// <summary>
        /// Maps the model's current perspective to a toolbar folder by reading Model on every call:
        /// Activate gives TopActivate, Deactivate gives TopDeactivate, any other value falls
        /// through both checks. Virtual, so a subclass can change the mapping without touching the
        /// generated code.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            if (this.Model.CurrentPerspective == BlockingPolicyManagementBulkActionPerspectiveEnum.Activate)
            {
                return PerpectiveFoldersEnum.TopActivate;
            }
            if (this.Model.CurrentPerspective == BlockingPolicyManagementBulkActionPerspectiveEnum.Deactivate)
            {
                return PerpectiveFoldersEnum.TopDeactivate;
            }
     		// Null means no folder is marked as selected.
     		return null;
        }

        
     /// <summary>
     /// Returned as a literal instead of a constant; it matches the first segment of ScreenCode.
     /// </summary>
     public override string ReleaseName
     {
      get
      {
       return "Community";
      }
     }
     public override string AreaName
     {
      get
      {
       return AREA_NAME;
      }
     }
     public override string ControllerName
     {
      get
      {
       return CONTROLLER_NAME;
      }
     }
     public override string ViewName
     {
      get
      {
       return VIEW_NAME;
      }
     }
        /// <summary>
        /// The literal joins release, area and controller names with dots, "Community" + "Users" +
        /// "BlockingPolicyManagementBulkAction", but it is not built from the constants, so
        /// renaming them does not update it.
        /// </summary>
        public override string ScreenCode
        {
            get { return "Community.Users.BlockingPolicyManagementBulkAction"; }
        }

   /// <summary>
   /// Overrides the base class flag with a fixed false for this screen.
   /// </summary>
   public override bool ModelStorageEnabled
   {
    get
    {
     return false;
    }
   }

   /// <summary>
   /// Builds a new collection of sixteen named arguments on each call. Two kinds of value are used:
   /// StringValueWrapper, which turns a model value to text at the moment this method runs, and
   /// MVCViewFormElementArgumentValue, whose lambda returns the element field only when evaluated,
   /// so the element fields may still be assigned after the collection is built.
   /// </summary>
   private Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection GetAllMvcViewArguments()

  {
   // "startIndex" and "startIdx" both carry Model.StartIndex, and "endIndex" and "endIdx" both
   // carry Model.EndIndex, so either spelling gets the same value. "displayAdvancedParams" is a
   // jQuery expression passed as a literal with AvoidCommas and AvoidEncode set, so its value
   // comes from the visibility of the advanced search row in the browser, not from the model.
   // "orderParam" reads SearchCriteria.Value, so the criteria must be present when this runs.
   return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection((System.Collections.Generic.IEnumerable<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument>)new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
   {
    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
    {
     // Each model value is cast to object and then ToString is called, so a nullable member
     // holding null at call time makes the cast yield null and the call throw a
     // NullReferenceException.
     Name = "perspective",
     Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((object)this.Model.CurrentPerspective).ToString())))
    },
    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
    {
     Name = "initAction",
     Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((object)this.Model.InitAction).ToString())))
    },
    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
    {
     Name = "allWords2Search",
     Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
     {
      Element = ((System.Func<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(() =>
      {
       // The advanced text box, not _txtAllWords2Search, supplies this argument, so text typed
       // only into the quick box is not sent under this name.
       return _txtAllWords2SearchAdvanced;
      }))
     }))
    },
    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
    {
     Name = "pageNumber",
     Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((object)this.Model.PageNumber).ToString())))
    },
    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
    {
     Name = "startIndex",
     Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((object)this.Model.StartIndex).ToString())))
    },
    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
    {
     Name = "startIdx",
     Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((object)this.Model.StartIndex).ToString())))
    },
    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
    {
     Name = "endIndex",
     Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((object)this.Model.EndIndex).ToString())))
    },
    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
    {
     Name = "endIdx",
     Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((object)this.Model.EndIndex).ToString())))
    },
    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
    {
     Name = "currentPagingStyle",
     Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((object)this.Model.CurrentPagingStyle).ToString())))
    },
    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
    {
     Name = "displayAdvancedParams",
     Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue((object) "$('#trAdvancedSearchParams').is(':visible')")
     {
      AvoidCommas = true
     })),
     AvoidEncode = true
    },
    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
    {
     Name = "orderParam",
     Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((object)this.Model.SearchCriteria.Value.OrderParam).ToString())))
    },
    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
    {
     Name = "searchExecuted",
     Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((object)this.Model.SearchExecuted).ToString())))
    },
    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
    {
     Name = "policyName",
     Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
     {
      Element = ((System.Func<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(() =>
      {
       // Returned from the lambda so the field is read when the argument is evaluated, picking up
       // whatever element is assigned at that time.
       return _txtPolicyName;
      }))
     }))
    },
    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
    {
     Name = "company",
     Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
     {
      Element = ((System.Func<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(() =>
      {
       // The hidden field, which carries the chosen company's identifier, is sent as "company";
       // the visible text is sent separately as "companyText".
       return _hdnCompanyHidden;
      }))
     }))
    },
    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
    {
     Name = "companyText",
     Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
     {
      Element = ((System.Func<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(() =>
      {
       // Display text of the company lookup, kept apart from the hidden identifier sent as
       // "company".
       return _txtCompanyText;
      }))
     }))
    },
          new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
          {
              Name = "state",
              Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
              {
                  Element = ((System.Func<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(() =>
                  {
                      // Last of the sixteen entries; a new argument added after it has to follow
                      // the same Name and Value shape.
                      return _selState;
                  }))
              }))
          }
   });
  }
  #endregion

  #region Bindings
  #endregion

 
  #region Actions

  /// <summary>
  /// Plain public wrapper over _saveSearchAjaxPopupModelKey with no checks; null or empty values
  /// are stored as given.
  /// </summary>
  public string SaveSearchAjaxPopupModelKey {
            get {
                return this._saveSearchAjaxPopupModelKey;
            }
            set {
                this._saveSearchAjaxPopupModelKey = value;
            }
        }
  /// <summary>
  /// Activate group: twelve fields whose names match the view argument names, all-words, page
  /// number, start and end index, paging style, advanced flag, order, executed flag, policy name,
  /// company, company text and state, with no perspective or init action. Value types are nullable,
  /// so null marks a value not supplied.
  /// </summary>
  private string _activateAllWords2Search;

  private System.Nullable<int> _activatePageNumber;

  private System.Nullable<long> _activateStartIdx;

  private System.Nullable<long> _activateEndIdx;

  private System.Nullable<int> _activateCurrentPagingStyle;

  private System.Nullable<bool> _activateDisplayAdvancedParams;

  private System.Nullable<AlneDex.Services.Community.Contracts.Users.BlockingPolicySearchOrderParamDataContract> _activateOrderParam;

  private System.Nullable<bool> _activateSearchExecuted;

  private string _activatePolicyName;

  private System.Nullable<long> _activateCompany;

  private string _activateCompanyText;

  private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _activateState;

  /// <summary>
  /// Deactivate group with the same twelve fields and types as the activate group.
  /// </summary>
  private string _deactivateAllWords2Search;

  private System.Nullable<int> _deactivatePageNumber;

  private System.Nullable<long> _deactivateStartIdx;

  private System.Nullable<long> _deactivateEndIdx;

  private System.Nullable<int> _deactivateCurrentPagingStyle;

  private System.Nullable<bool> _deactivateDisplayAdvancedParams;

  private System.Nullable<AlneDex.Services.Community.Contracts.Users.BlockingPolicySearchOrderParamDataContract> _deactivateOrderParam;

  private System.Nullable<bool> _deactivateSearchExecuted;

  private string _deactivatePolicyName;

  private System.Nullable<long> _deactivateCompany;

  private string _deactivateCompanyText;

  private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _deactivateState;

  /// <summary>
  /// Change-paging-style group, again the same twelve fields.
  /// </summary>
  private string _changePagingStyleAllWords2Search;

  private System.Nullable<int> _changePagingStylePageNumber;

  private System.Nullable<long> _changePagingStyleStartIdx;

  private System.Nullable<long> _changePagingStyleEndIdx;

  private System.Nullable<int> _changePagingStyleCurrentPagingStyle;

  private System.Nullable<bool> _changePagingStyleDisplayAdvancedParams;

  private System.Nullable<AlneDex.Services.Community.Contracts.Users.BlockingPolicySearchOrderParamDataContract> _changePagingStyleOrderParam;

  private System.Nullable<bool> _changePagingStyleSearchExecuted;

  private string _changePagingStylePolicyName;

  private System.Nullable<long> _changePagingStyleCompany;

  private string _changePagingStyleCompanyText;

  private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _changePagingStyleState;

  /// <summary>
  /// Go-to-page group of the result list, same twelve fields.
  /// </summary>
  private string _resultListGoToPageAllWords2Search;

  private System.Nullable<int> _resultListGoToPagePageNumber;

  private System.Nullable<long> _resultListGoToPageStartIdx;

  private System.Nullable<long> _resultListGoToPageEndIdx;

  private System.Nullable<int> _resultListGoToPageCurrentPagingStyle;

  private System.Nullable<bool> _resultListGoToPageDisplayAdvancedParams;

  private System.Nullable<AlneDex.Services.Community.Contracts.Users.BlockingPolicySearchOrderParamDataContract> _resultListGoToPageOrderParam;

  private System.Nullable<bool> _resultListGoToPageSearchExecuted;

  private string _resultListGoToPagePolicyName;

  private System.Nullable<long> _resultListGoToPageCompany;

  private string _resultListGoToPageCompanyText;

  private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _resultListGoToPageState;

  /// <summary>
  /// Backing field of SaveSearchAjaxPopupModelKey; the only per-action field exposed through a
  /// property.
  /// </summary>
  private string _saveSearchAjaxPopupModelKey;

  /// <summary>
  /// Save-search group, the same twelve fields as the other groups besides its popup key.
  /// </summary>
  private string _saveSearchAjaxAllWords2Search;

  private System.Nullable<int> _saveSearchAjaxPageNumber;

  private System.Nullable<long> _saveSearchAjaxStartIdx;

  private System.Nullable<long> _saveSearchAjaxEndIdx;

  private System.Nullable<int> _saveSearchAjaxCurrentPagingStyle;

  private System.Nullable<bool> _saveSearchAjaxDisplayAdvancedParams;

  private System.Nullable<AlneDex.Services.Community.Contracts.Users.BlockingPolicySearchOrderParamDataContract> _saveSearchAjaxOrderParam;

  private System.Nullable<bool> _saveSearchAjaxSearchExecuted;

  private string _saveSearchAjaxPolicyName;

  private System.Nullable<long> _saveSearchAjaxCompany;

  private string _saveSearchAjaxCompanyText;

  private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _saveSearchAjaxState;

  /// <summary>
  /// Quick search group holds only two fields, the all-words text and the advanced flag, unlike the
  /// twelve of the other groups.
  /// </summary>
  private string _quickSearchAjaxAllWords2Search;

  private System.Nullable<bool> _quickSearchAjaxDisplayAdvancedParams;

  /// <summary>
  /// Advanced search group, the full twelve fields.
  /// </summary>
  private string _advancedSearchAjaxAllWords2Search;

  private System.Nullable<int> _advancedSearchAjaxPageNumber;

  private System.Nullable<long> _advancedSearchAjaxStartIdx;

  private System.Nullable<long> _advancedSearchAjaxEndIdx;

  private System.Nullable<int> _advancedSearchAjaxCurrentPagingStyle;

  private System.Nullable<bool> _advancedSearchAjaxDisplayAdvancedParams;

  private System.Nullable<AlneDex.Services.Community.Contracts.Users.BlockingPolicySearchOrderParamDataContract> _advancedSearchAjaxOrderParam;

  private System.Nullable<bool> _advancedSearchAjaxSearchExecuted;

  private string _advancedSearchAjaxPolicyName;

  private System.Nullable<long> _advancedSearchAjaxCompany;

  private string _advancedSearchAjaxCompanyText;

  private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _advancedSearchAjaxState;

  /// <summary>
  /// Not initialized here, so it stays null until assigned.
  /// </summary>
  private List<string> availableScreenCodes;


     /// <summary>
     /// Static, so one delegate is shared by every instance of every controller deriving from this
     /// class; assigning it affects all of them at once. Takes two strings and returns a string
     /// wrapper.
     /// </summary>
     private static Func<string, string, IValueWrapper<string>> _requestParameterDefaultProvider;
     /// <summary>
     /// Static condition delegates, each returning a bool, shared across all instances like the
     /// provider above.
     /// </summary>
     private static Func<bool> _condition1;
     private static Func<bool> _condition2;
     private static Func<bool> _condition3;
     private static Func<bool> _condition4;
     private static Func<bool> _condition5;
     /// <summary>
     /// Returns a nullable bool, so it has three outcomes, true, false and null, where the plain
     /// conditions have two.
     /// </summary>
     private static Func<Nullable<bool>> _nullableCondition1;
     private static Func<bool> _condition6;
     private static Func<bool> _condition7;
     private static Func<Nullable<bool>> _nullableCondition2;
     private static Func<bool> _condition8;
     /// <summary>
     /// Same two-string signature as the request provider, held as a separate static delegate.
     /// </summary>
     private static Func<string, string, IValueWrapper<string>> _actionParameterDefaultProvider;
     private static Func<bool> _condition9;
     /// <summary>
     /// Static, so each invoker is shared by all instances.
     /// </summary>
     private static ServiceInvoker _serviceInvoker1;
     private static ServiceInvoker _serviceInvoker2;

  #endregion
 }
}
