/*
 * Builds the navigation values for the award bulk action screen and handles its paging-style
 * change request. GetHyperLink returns the Cancel link from GetCancelHyperLink only for the
 * dynamic-arguments init action, and that link carries the current perspective plus each search
 * and paging value the model holds. GetPageId and GetPackageId map the current perspective to
 * fixed identifiers. ChangePagingStyle first stores its request arguments in controller fields.
 * ProcessChangePagingStyleBoundArguments then copies those fields into the model, either at once
 * when model storage is enabled or as the callback of InitializeModel when no model exists yet,
 * before the credit and meta-action checks run the action.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Common.DataContracts;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Base;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Contexts;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Contexts;
using Fenlalio.CommonLibrary.MvcLib.Models.Interfaces;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated{
    /// <summary>
    /// Class representing a controller generated from meta-model
    /// </summary>
    public abstract partial class AwardManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementBulkActionModel>
    {
      #region Protected methods
	  
	  /// <summary>
	  /// Builds a relative link to the Cancel action that replays the current search state as query
	  /// parameters. Perspective is always written first after '?', and isFirstParam is never true
	  /// afterwards, so every later parameter is joined with '&amp;'. A parameter is written only
	  /// when its wrapper has a value; for search criteria, both the criteria wrapper and the field
	  /// must have values. For example, with only PageNumber set, the result is the Cancel path,
	  /// then ?Perspective= and the perspective, then &amp;PageNumber= and the page number.
	  /// </summary>
	  protected virtual System.String GetCancelHyperLink()
      {
        StringBuilder hyperLinkBuilder = new StringBuilder();
        hyperLinkBuilder.Append("Tendering/AwardManagementBulkAction/Cancel");
        bool isFirstParam = false;
        hyperLinkBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
        isFirstParam = false;
        if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
        {
          hyperLinkBuilder.Append(isFirstParam ? '?' : '&');
          // Only the four string-valued search fields are URL-encoded; the numeric, boolean, enum
          // and date values are appended with their formatted text.
          hyperLinkBuilder.AppendFormat("{0}={1}", "AllWords2Search", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
          isFirstParam = false;
        }
        if (Model.PageNumber.HasValue)
        {
          hyperLinkBuilder.Append(isFirstParam ? '?' : '&');
          hyperLinkBuilder.AppendFormat("{0}={1}", "PageNumber", Model.PageNumber);
          isFirstParam = false;
        }
        if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
        {
          hyperLinkBuilder.Append(isFirstParam ? '?' : '&');
          hyperLinkBuilder.AppendFormat("{0}={1}", "StartIdx", Model.SearchCriteria.Value.StartIdx);
          isFirstParam = false;
        }
        if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
        {
          hyperLinkBuilder.Append(isFirstParam ? '?' : '&');
          hyperLinkBuilder.AppendFormat("{0}={1}", "EndIdx", Model.SearchCriteria.Value.EndIdx);
          isFirstParam = false;
        }
        if (Model.CurrentPagingStyle.HasValue)
        {
          hyperLinkBuilder.Append(isFirstParam ? '?' : '&');
          hyperLinkBuilder.AppendFormat("{0}={1}", "CurrentPagingStyle", Model.CurrentPagingStyle);
          isFirstParam = false;
        }
        if (Model.DisplayAdvancedParams.HasValue)
        {
          hyperLinkBuilder.Append(isFirstParam ? '?' : '&');
          hyperLinkBuilder.AppendFormat("{0}={1}", "DisplayAdvancedParams", Model.DisplayAdvancedParams);
          isFirstParam = false;
        }
        if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
        {
          hyperLinkBuilder.Append(isFirstParam ? '?' : '&');
          hyperLinkBuilder.AppendFormat("{0}={1}", "OrderParam", Model.SearchCriteria.Value.OrderParam);
          isFirstParam = false;
        }
        if (Model.SearchExecuted.HasValue)
        {
          hyperLinkBuilder.Append(isFirstParam ? '?' : '&');
          hyperLinkBuilder.AppendFormat("{0}={1}", "SearchExecuted", Model.SearchExecuted);
          isFirstParam = false;
        }
        if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.UniqueIdentifier.HasValue)
        {
          hyperLinkBuilder.Append(isFirstParam ? '?' : '&');
          hyperLinkBuilder.AppendFormat("{0}={1}", "UniqueIdentifier", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.UniqueIdentifier)));
          isFirstParam = false;
        }
        if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier.HasValue)
        {
          hyperLinkBuilder.Append(isFirstParam ? '?' : '&');
          hyperLinkBuilder.AppendFormat("{0}={1}", "BuyerDossierUniqueIdentifier", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier)));
          isFirstParam = false;
        }
        if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.RequestUniqueIdentifier.HasValue)
        {
          hyperLinkBuilder.Append(isFirstParam ? '?' : '&');
          hyperLinkBuilder.AppendFormat("{0}={1}", "RequestUniqueIdentifier", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.RequestUniqueIdentifier)));
          isFirstParam = false;
        }
        if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateDateFrom.HasValue)
        {
          hyperLinkBuilder.Append(isFirstParam ? '?' : '&');
          // Dates are appended through AppendFormat's default formatting; ChangePagingStyle reads
          // them back with DateTime.TryParse and turns any value it cannot parse into null.
          hyperLinkBuilder.AppendFormat("{0}={1}", "CreateDateFrom", Model.SearchCriteria.Value.CreateDateFrom);
          isFirstParam = false;
        }
        if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateDateTo.HasValue)
        {
          hyperLinkBuilder.Append(isFirstParam ? '?' : '&');
          hyperLinkBuilder.AppendFormat("{0}={1}", "CreateDateTo", Model.SearchCriteria.Value.CreateDateTo);
          isFirstParam = false;
        }
        return hyperLinkBuilder.ToString();
      }

      /// <summary>
      /// Creates hyperlink used to initialize this page
      /// </summary>
      protected override System.String GetHyperLink()
      {
        // Stays null unless a model exists and was initialized with dynamic arguments, so other
        // init actions, or a request before the model exists, get no link.
        System.String hyperLink = null;
        if (Model != null && Model.InitAction == AwardManagementBulkActionInitActionEnum.DynamicArguments)
        {
          hyperLink = GetCancelHyperLink();
        }
        return hyperLink;
      }


      /// <summary>
      /// Maps the current perspective to a page identifier: the bulk action perspective and Cancel
      /// each get their own fixed id, and any other perspective leaves the result null.
      /// </summary>
      protected override System.String GetPageId()
      {
        System.String pageId = null;
        if (Model != null)
        {

          switch (Model.CurrentPerspective)
          {
            case AwardManagementBulkActionPerspectiveEnum.AwardManagementBulkAction:
            {
            pageId = "10004999";
            break;
            }
            case AwardManagementBulkActionPerspectiveEnum.Cancel:
            {
            pageId = "10005004";
            break;
            }

          }
        }
        else
        {
         // With no model yet, the bulk action page id is returned as the default.
         pageId = "10004999";

        }
        return pageId;
      }


      /// <summary>
      /// Returns the page id prefixed with "tendering." for the two known perspectives; unlike
      /// GetPageId it has no default, so a null model or any other perspective gives null.
      /// </summary>
      protected override System.String GetPackageId()
      {
        System.String packageId = null;
        if (Model != null)
        {

          switch (Model.CurrentPerspective)
          {
            case AwardManagementBulkActionPerspectiveEnum.AwardManagementBulkAction:
            {
            packageId = "tendering.10004999";
            break;
            }
            case AwardManagementBulkActionPerspectiveEnum.Cancel:
            {
            packageId = "tendering.10005004";
            break;
            }

          }
        }
        return packageId;
      }

      /// <summary>
      /// The code corresponding to method ChangePagingStyle.
      /// Changes paging style. Only resets bound attributes and reinitializes screen.
      /// </summary>
      /// <param name="perspective">Auxilliary argument used for storing current perspective information</param>
      /// <param name="allWords2Search">All words can be related to any property containting string data</param><param name="pageNumber">Index of page which is going to be viewed if normal paging is used</param><param name="startIdx">Start index of object queue if interval paging is used</param><param name="endIdx">End index of object queue if interval paging is used</param><param name="currentPagingStyle">Currently used paging style</param><param name="displayAdvancedParams">Wether to display advanced search parameters or not</param><param name="orderParam">Order by</param><param name="searchExecuted">Specifies wether search have been executed.Auxiliary, do not use.</param><param name="uniqueIdentifier">Uniqeue identifier</param><param name="buyerDossierUniqueIdentifier">Buyer DosSier</param><param name="requestUniqueIdentifier">Buyer Request</param><param name="createDateFrom">Creation Date from:</param><param name="createDateTo">Creation Date to:</param>
      [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]	
      public ActionResult ChangePagingStyle(System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementBulkActionPerspectiveEnum> perspective, System.String allWords2Search, System.Nullable<System.Int32> pageNumber, System.Nullable<System.Int64> startIdx, System.Nullable<System.Int64> endIdx, System.Nullable<System.Int32> currentPagingStyle, System.Nullable<System.Boolean> displayAdvancedParams, System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.AwardSearchOrderParamDataContract> orderParam, System.Nullable<System.Boolean> searchExecuted, System.String uniqueIdentifier, System.String buyerDossierUniqueIdentifier, System.String requestUniqueIdentifier, System.String createDateFrom, System.String createDateTo)
      {
        // Assigning get arguments to class fields               
        _currentPerspective = perspective;								

        // Every argument is kept in a field first because ProcessChangePagingStyleBoundArguments
        // takes no parameters and reads these fields, possibly later as the InitializeModel
        // callback.
        _changePagingStyleAllWords2Search = allWords2Search;
        _changePagingStylePageNumber = pageNumber;
        _changePagingStyleStartIdx = startIdx;
        _changePagingStyleEndIdx = endIdx;
        _changePagingStyleCurrentPagingStyle = currentPagingStyle;
        _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
        _changePagingStyleOrderParam = orderParam;
        _changePagingStyleSearchExecuted = searchExecuted;
        _changePagingStyleUniqueIdentifier = uniqueIdentifier;
        _changePagingStyleBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
        _changePagingStyleRequestUniqueIdentifier = requestUniqueIdentifier;
        // The dates arrive as strings and are parsed with DateTime.TryParse using the current
        // culture; a null, empty or unparseable value becomes null rather than failing the
        // request.
        System.DateTime tmpcreateDateFrom;
        if(System.DateTime.TryParse(createDateFrom,out tmpcreateDateFrom)){
          _changePagingStyleCreateDateFrom = tmpcreateDateFrom;
        }else {
        	_changePagingStyleCreateDateFrom = null;
        }
        System.DateTime tmpcreateDateTo;
        if(System.DateTime.TryParse(createDateTo,out tmpcreateDateTo)){
          _changePagingStyleCreateDateTo = tmpcreateDateTo;
        }else {
        	_changePagingStyleCreateDateTo = null;
        }
        // Model storage to session, or begin edit complex binding approach if model storage to database is used
        if (ModelStorageEnabled)
        {             
          // With model storage enabled the existing model is updated right away and the context
          // URL refreshed afterwards; Model must already be available here, because the
          // bound-argument copy dereferences it.
          ProcessChangePagingStyleBoundArguments();
          UpdateCurrentContextUrl();
        }

        // Initializing model and binding received arguments in case model storage to session is enabled and it has not bee initialized or if no model storage is used
        if (!ModelStorageEnabled && Model == null)
        {
          // If perspective has not been assigned from available before, it is initialized here.Otherwise it is left as it wa assigned before
          if (!_currentPerspective.HasValue)
          {
            _currentPerspective = perspective;
          }
          // Without model storage and with no model, the model is built and the bound arguments
          // are applied through the callback passed to InitializeModel. When storage is disabled
          // and a model already exists, neither branch runs and the arguments are not copied into
          // it here.
          InitializeModel(false, ProcessChangePagingStyleBoundArguments, null);
          // Sets value for CurrentPageName stating screen name
          Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Award Bulk Action"));
        }

        // EmptyResult is what an AJAX request gets back when a credit or before-action check
        // fails, since only non-AJAX requests re-render the view.
        ActionResult viewToRender = new EmptyResult();

        // Check if user has enough credits
        if (HasCreditsToPerformAction("AwardManagementBulkAction.ChangePagingStyle"))
        {
          // Execute meta before action
          if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
          {
            // The paging-style change runs only after both the credit check and the before-action
            // hook pass; the after-action hook then runs whatever the outcome.
            viewToRender = ChangePagingStyleInternal();

            // Executing action after code
            ExecuteAfterActionMetaAction("ChangePagingStyle");

            if (IsActionSuccesful())
            {
              // Credits are charged only on success, under a key prefixed with ScreenCode, while
              // the earlier check used the unprefixed action name.
              CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardManagementBulkAction.ChangePagingStyle", "AwardManagementBulkAction", "BusinessLine");
            }
          }
          else
          {
            // On a before-action failure a message is added, and non-AJAX requests get the current
            // view again after InitializeElements has run.
            AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
            if (!Request.IsAjaxRequest())
            {
              InitializeElements();
              viewToRender = View(ViewName, Model);
            }
          }
        }
        else
        {
          // A credit failure follows the same path as a before-action failure: a message is added
          // and non-AJAX requests see the current view again.
          AddCreditsInsufficientMessage();
          if (!Request.IsAjaxRequest())
          {
            InitializeElements();
            viewToRender = View(ViewName, Model);
          }
        }

        return viewToRender;
      }

      /// <summary>
      /// Processes complex binded arguments for ChangePagingStyle. Initializes model if model storage to session is used. Updates model if model storage to database is user
      /// </summary>
      protected virtual void ProcessChangePagingStyleBoundArguments()
      {
        // Writes each stored field into the model's value wrappers, nulls included, so an argument
        // missing from the request sets the matching model value to null. Model and its
        // SearchCriteria value must be non-null, and ChangePagingStyle must have set the fields
        // beforehand.
        Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
        Model.PageNumber.Value = _changePagingStylePageNumber;
        Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
        Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
        Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
        Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
        Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
        Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
        Model.SearchCriteria.Value.UniqueIdentifier.Value = _changePagingStyleUniqueIdentifier;
        Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier.Value = _changePagingStyleBuyerDossierUniqueIdentifier;
        Model.SearchCriteria.Value.RequestUniqueIdentifier.Value = _changePagingStyleRequestUniqueIdentifier;
        // Dates that failed to parse were stored as null and are written as null here.
        Model.SearchCriteria.Value.CreateDateFrom.Value = _changePagingStyleCreateDateFrom;
        Model.SearchCriteria.Value.CreateDateTo.Value = _changePagingStyleCreateDateTo;
      }
      #endregion
   }
}
