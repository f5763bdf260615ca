/*
 * Handles the paging requests of the procedure reply bulk action screen and supplies the
 * identifiers the base controller uses for permission messages and page lookup. Each action first
 * copies its raw request arguments into per-action fields, parsing date strings to nullable dates.
 * A bound-arguments method then moves those fields onto the model, either at once when model
 * storage is enabled or as a callback while a new model is built. After that, every action runs
 * the same pipeline: a credit check, the before meta action, the internal implementation, the
 * after meta action, and view crediting on success.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MetaModels.MetaActions;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  /// <summary>
  /// This class is responsible to process the requests for the 'P000.2.3.16.7100 Procedure reply Bulk Action' screen.
  /// </summary>
  public abstract partial class ProcedureReplyManagementBulkActionControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementBulkActionModel>
  {
    #region  URL

    /// <summary>
    /// Hyper link corresponding to the current screen, to be used when showing permissions error messages.
    /// </summary>
    /// <returns></returns>
    protected override string GetHyperLink()
    {
      // A link is returned only when the model exists and was opened for the cancel-selection init
      // action; a null model or any other init action yields null.
      return (Model != null && Model.InitAction == ProcedureReplyManagementBulkActionInitActionEnum.CancelSelectionProcedureReplies) ? GetCancelProcedureRepliesHyperLink() : null;
    }

    #endregion

    #region  Identifiers

    /// <summary>
    /// Returns the page id corresponding to this controller.
    /// </summary>
    /// <returns></returns>
    protected override string GetPageId()
    {
      // The page id depends on the current perspective. An unrecognised perspective leaves it
      // null.
      string pageId = null;
      if (Model != null)
      {
        // The default enum value stands for "no perspective chosen", so it gets the same id as the
        // null-model case.
        if (Model.CurrentPerspective == default(ProcedureReplyManagementBulkActionPerspectiveEnum))
        {
          pageId = "10004582";
        }
        else if (Model.CurrentPerspective == ProcedureReplyManagementBulkActionPerspectiveEnum.CancelProcedureReplies)
        {
          // The cancel-replies perspective has its own id, so permission checks and lookups can
          // tell it apart from the default view.
          pageId = "10004591";
        }
      }
      else
      {
        // Before a model exists, the default page id is used, so a page id is available even
        // before initialization.
        pageId = "10004582";
      }

      // Possible results are the two id strings or null; null only arises when the model holds a
      // perspective other than the two handled here.
      return pageId;
    }

    /// <summary>
    /// Gets the package id corresponding to this controller.
    /// </summary> 
    protected override string GetPackageId()
    {
      // Follows the same perspective rules as GetPageId, but with the package prefix added to each
      // id.
      string packageId = null;
      if (Model != null)
      {
        // Unlike GetPageId, there is no branch for a null model, so the package id stays null
        // until a model exists.
        if (Model.CurrentPerspective == default(ProcedureReplyManagementBulkActionPerspectiveEnum))
        {
          packageId = "tendering.10004582";
        }
        else if (Model.CurrentPerspective == ProcedureReplyManagementBulkActionPerspectiveEnum.CancelProcedureReplies)
        {
          packageId = "tendering.10004591";
        }
      }

      // Returns "tendering." plus the matching page id, or null.
      return packageId;
    }
    #endregion

    #region  Actions

    /// <summary>
    /// This method is responsible to process requests for the 'ChangePagingStyle' action.
    /// </summary> 
    [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
    public System.Web.Mvc.ActionResult ChangePagingStyle(Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementBulkActionPerspectiveEnum> perspective, string docUniqueIdentifier, string allWords2Search, Nullable<Int32> pageNumber, Nullable<Int64> startIdx, Nullable<Int64> endIdx, Nullable<Int32> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string uniqueIdentifier, string replyReference, string name, string requestUniqueIdentifier, string createDateFrom, string createDateTo, string requestName, string opportunityType, string replySubmissionDeadlineFrom, string replySubmissionDeadlineTo, Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ReplyTypeDataContract> replyType, string buyerCompany, string submissionDateFrom, string submissionDateTo, Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract> baseState)
    {
      // The arguments are kept in fields because ProcessChangePagingStyleBoundArguments takes no
      // parameters and may run later as a callback inside InitializeModel. All these fields must
      // be set before that method runs.
      _currentPerspective = perspective;
      _changePagingStyleDocUniqueIdentifier = docUniqueIdentifier;
      _changePagingStyleAllWords2Search = allWords2Search;
      _changePagingStylePageNumber = pageNumber;
      _changePagingStyleStartIdx = startIdx;
      _changePagingStyleEndIdx = endIdx;
      _changePagingStyleCurrentPagingStyle = currentPagingStyle;
      _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
      _changePagingStyleOrderParam = orderParam;
      _changePagingStyleSearchExecuted = searchExecuted;
      _changePagingStyleUniqueIdentifier = uniqueIdentifier;
      _changePagingStyleReplyReference = replyReference;
      _changePagingStyleName = name;
      _changePagingStyleRequestUniqueIdentifier = requestUniqueIdentifier;
      // Date filters arrive as strings. DateTime.TryParse uses the current culture and returns
      // false for null, empty or non-date text.
      DateTime changePagingStyleCreateDateFromValue;
      if (DateTime.TryParse(createDateFrom, out changePagingStyleCreateDateFromValue))
      {
        _changePagingStyleCreateDateFrom = changePagingStyleCreateDateFromValue;
      }
      else
      {
        // If a value can't be parsed, the filter is cleared rather than kept, so a blank or
        // malformed box in the request removes that criterion.
        _changePagingStyleCreateDateFrom = null;
      }
      DateTime changePagingStyleCreateDateToValue;
      if (DateTime.TryParse(createDateTo, out changePagingStyleCreateDateToValue))
      {
        _changePagingStyleCreateDateTo = changePagingStyleCreateDateToValue;
      }
      else
      {
        _changePagingStyleCreateDateTo = null;
      }
      _changePagingStyleRequestName = requestName;
      _changePagingStyleOpportunityType = opportunityType;
      DateTime changePagingStyleReplySubmissionDeadlineFromValue;
      if (DateTime.TryParse(replySubmissionDeadlineFrom, out changePagingStyleReplySubmissionDeadlineFromValue))
      {
        _changePagingStyleReplySubmissionDeadlineFrom = changePagingStyleReplySubmissionDeadlineFromValue;
      }
      else
      {
        _changePagingStyleReplySubmissionDeadlineFrom = null;
      }
      DateTime changePagingStyleReplySubmissionDeadlineToValue;
      if (DateTime.TryParse(replySubmissionDeadlineTo, out changePagingStyleReplySubmissionDeadlineToValue))
      {
        _changePagingStyleReplySubmissionDeadlineTo = changePagingStyleReplySubmissionDeadlineToValue;
      }
      else
      {
        _changePagingStyleReplySubmissionDeadlineTo = null;
      }
      _changePagingStyleReplyType = replyType;
      _changePagingStyleBuyerCompany = buyerCompany;
      DateTime changePagingStyleSubmissionDateFromValue;
      if (DateTime.TryParse(submissionDateFrom, out changePagingStyleSubmissionDateFromValue))
      {
        _changePagingStyleSubmissionDateFrom = changePagingStyleSubmissionDateFromValue;
      }
      else
      {
        _changePagingStyleSubmissionDateFrom = null;
      }
      DateTime changePagingStyleSubmissionDateToValue;
      if (DateTime.TryParse(submissionDateTo, out changePagingStyleSubmissionDateToValue))
      {
        _changePagingStyleSubmissionDateTo = changePagingStyleSubmissionDateToValue;
      }
      else
      {
        _changePagingStyleSubmissionDateTo = null;
      }
      _changePagingStyleBaseState = baseState;
      // With model storage on, the model is assumed to be already restored, so the arguments are
      // written straight into it.
      if (ModelStorageEnabled)
      {
        ProcessChangePagingStyleBoundArguments();
        // Runs after the model update, so the context URL reflects the newly applied search and
        // paging values.
        UpdateCurrentContextUrl();
      }

      // Without storage, a missing model has to be rebuilt from this request alone. The callback
      // passed to InitializeModel copies the stored arguments into the new model.
      if (!ModelStorageEnabled && Model == null)
      {
        if (_currentPerspective == null)
        {
          _currentPerspective = perspective;
        }

        // The first argument is false here. The callback runs during initialization, so the fields
        // set above must already hold the request values.
        InitializeModel(false, ProcessChangePagingStyleBoundArguments);
        // A freshly built model has no page name, so the localized screen label is set here, with
        // the literal text as its fallback.
        Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure reply Bulk Action"));
      }
      // The empty result is the default. Ajax requests that fail the credit or meta-action check
      // get this as their response.
      System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
      // The credit key is the screen-independent controller and action name. The crediting call
      // below prefixes ScreenCode.
      if (HasCreditsToPerformAction("ProcedureReplyManagementBulkAction.ChangePagingStyle"))
      {
        if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
        {
          // The internal method runs only after the before meta action agrees. Its result replaces
          // the empty default.
          actionResult = ChangePagingStyleInternal();

          // The after meta action runs whatever the internal method returned. Crediting is then
          // decided only by IsActionSuccesful.
          ExecuteAfterActionMetaAction("ChangePagingStyle");
          if (IsActionSuccesful())
          {
            // The view is credited only on success, under ScreenCode plus the controller and
            // action name, in the "BusinessLine" scope.
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplyManagementBulkAction.ChangePagingStyle", "ProcedureReplyManagementBulkAction", "BusinessLine");
          }
        }
        else
        {
          // When the before meta action refuses, a message is queued and the internal action is
          // skipped.
          AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
          // Full-page requests re-render the same view with the current model, after
          // InitializeElements has filled the screen elements. Ajax requests just get the empty
          // result.
          if (!Request.IsAjaxRequest())
          {
            InitializeElements();
            actionResult = View(ViewName, Model);
          }
        }
      }
      else
      {
        // Without enough credits, nothing runs. The outcome is the same as a refused meta action:
        // a message, and a re-rendered view for non-Ajax requests.
        AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
          InitializeElements();
          actionResult = View(ViewName, Model);
        }
      }

      // The result is the internal action's result, a re-rendered view, or an empty result.
      return actionResult;
    }
    /// <summary>
    /// This method is responsible to adapt the arguments for the 'ChangePagingStyle' action model methods.
    /// </summary> 
    protected virtual void ProcessChangePagingStyleBoundArguments()
    {
      // Every assignment overwrites the model value, even with null, so a parameter left out of
      // the request clears the matching model value.
      Model.DocUniqueIdentifier.Value = _changePagingStyleDocUniqueIdentifier;
      // Paging and display state live directly on the model. Search filters, including the indexes
      // and ordering, go into SearchCriteria.Value, which must already exist when this runs.
      Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
      Model.PageNumber.Value = _changePagingStylePageNumber;
      Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
      Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
      Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
      Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
      Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
      Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
      Model.SearchCriteria.Value.UniqueIdentifier.Value = _changePagingStyleUniqueIdentifier;
      Model.SearchCriteria.Value.ReplyReference.Value = _changePagingStyleReplyReference;
      Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
      Model.SearchCriteria.Value.RequestUniqueIdentifier.Value = _changePagingStyleRequestUniqueIdentifier;
      Model.SearchCriteria.Value.CreateDateFrom.Value = _changePagingStyleCreateDateFrom;
      Model.SearchCriteria.Value.CreateDateTo.Value = _changePagingStyleCreateDateTo;
      Model.SearchCriteria.Value.RequestName.Value = _changePagingStyleRequestName;
      Model.SearchCriteria.Value.OpportunityType.Value = _changePagingStyleOpportunityType;
      Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom.Value = _changePagingStyleReplySubmissionDeadlineFrom;
      Model.SearchCriteria.Value.ReplySubmissionDeadlineTo.Value = _changePagingStyleReplySubmissionDeadlineTo;
      Model.SearchCriteria.Value.ReplyType.Value = _changePagingStyleReplyType;
      Model.SearchCriteria.Value.BuyerCompany.Value = _changePagingStyleBuyerCompany;
      Model.SearchCriteria.Value.SubmissionDateFrom.Value = _changePagingStyleSubmissionDateFrom;
      Model.SearchCriteria.Value.SubmissionDateTo.Value = _changePagingStyleSubmissionDateTo;
      // The base state filter is the last criterion copied. After this, the model holds exactly
      // the request's view of the search.
      Model.SearchCriteria.Value.BaseState.Value = _changePagingStyleBaseState;
    }

    /// <summary>
    /// This method is responsible to process requests for the 'ResultListGoToPage' action.
    /// </summary> 
    [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
    public System.Web.Mvc.ActionResult ResultListGoToPage(Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementBulkActionPerspectiveEnum> perspective, string docUniqueIdentifier, string allWords2Search, Nullable<Int32> pageNumber, Nullable<Int64> startIdx, Nullable<Int64> endIdx, Nullable<Int32> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string uniqueIdentifier, string replyReference, string name, string requestUniqueIdentifier, string createDateFrom, string createDateTo, string requestName, string opportunityType, string replySubmissionDeadlineFrom, string replySubmissionDeadlineTo, Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ReplyTypeDataContract> replyType, string buyerCompany, string submissionDateFrom, string submissionDateTo, Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract> baseState)
    {
      // Mirrors ChangePagingStyle with its own set of fields, so the two actions never read each
      // other's stored arguments.
      _currentPerspective = perspective;
      _resultListGoToPageDocUniqueIdentifier = docUniqueIdentifier;
      _resultListGoToPageAllWords2Search = allWords2Search;
      _resultListGoToPagePageNumber = pageNumber;
      _resultListGoToPageStartIdx = startIdx;
      _resultListGoToPageEndIdx = endIdx;
      _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
      _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
      _resultListGoToPageOrderParam = orderParam;
      _resultListGoToPageSearchExecuted = searchExecuted;
      _resultListGoToPageUniqueIdentifier = uniqueIdentifier;
      _resultListGoToPageReplyReference = replyReference;
      _resultListGoToPageName = name;
      _resultListGoToPageRequestUniqueIdentifier = requestUniqueIdentifier;
      // Each date boundary is parsed the same way as in ChangePagingStyle; a failed parse clears
      // the filter.
      DateTime resultListGoToPageCreateDateFromValue;
      if (DateTime.TryParse(createDateFrom, out resultListGoToPageCreateDateFromValue))
      {
        _resultListGoToPageCreateDateFrom = resultListGoToPageCreateDateFromValue;
      }
      else
      {
        _resultListGoToPageCreateDateFrom = null;
      }
      DateTime resultListGoToPageCreateDateToValue;
      if (DateTime.TryParse(createDateTo, out resultListGoToPageCreateDateToValue))
      {
        _resultListGoToPageCreateDateTo = resultListGoToPageCreateDateToValue;
      }
      else
      {
        _resultListGoToPageCreateDateTo = null;
      }
      _resultListGoToPageRequestName = requestName;
      _resultListGoToPageOpportunityType = opportunityType;
      DateTime resultListGoToPageReplySubmissionDeadlineFromValue;
      if (DateTime.TryParse(replySubmissionDeadlineFrom, out resultListGoToPageReplySubmissionDeadlineFromValue))
      {
        _resultListGoToPageReplySubmissionDeadlineFrom = resultListGoToPageReplySubmissionDeadlineFromValue;
      }
      else
      {
        _resultListGoToPageReplySubmissionDeadlineFrom = null;
      }
      DateTime resultListGoToPageReplySubmissionDeadlineToValue;
      if (DateTime.TryParse(replySubmissionDeadlineTo, out resultListGoToPageReplySubmissionDeadlineToValue))
      {
        _resultListGoToPageReplySubmissionDeadlineTo = resultListGoToPageReplySubmissionDeadlineToValue;
      }
      else
      {
        _resultListGoToPageReplySubmissionDeadlineTo = null;
      }
      _resultListGoToPageReplyType = replyType;
      _resultListGoToPageBuyerCompany = buyerCompany;
      DateTime resultListGoToPageSubmissionDateFromValue;
      if (DateTime.TryParse(submissionDateFrom, out resultListGoToPageSubmissionDateFromValue))
      {
        _resultListGoToPageSubmissionDateFrom = resultListGoToPageSubmissionDateFromValue;
      }
      else
      {
        _resultListGoToPageSubmissionDateFrom = null;
      }
      DateTime resultListGoToPageSubmissionDateToValue;
      if (DateTime.TryParse(submissionDateTo, out resultListGoToPageSubmissionDateToValue))
      {
        _resultListGoToPageSubmissionDateTo = resultListGoToPageSubmissionDateToValue;
      }
      else
      {
        _resultListGoToPageSubmissionDateTo = null;
      }
      _resultListGoToPageBaseState = baseState;
      // With model storage on, the arguments go straight into the restored model before the
      // context URL is refreshed.
      if (ModelStorageEnabled)
      {
        ProcessResultListGoToPageBoundArguments();
        UpdateCurrentContextUrl();
      }

      if (!ModelStorageEnabled && Model == null)
      {
        if (_currentPerspective == null)
        {
          _currentPerspective = perspective;
        }

        // Unlike ChangePagingStyle, this flag is set before the model is rebuilt. Its effect
        // depends on how InitializeModel reads it.
        AvoidCallingInitTransaction = true;
        // The callback fills the new model with the requested page number and search criteria
        // during initialization.
        InitializeModel(false, ProcessResultListGoToPageBoundArguments);
        Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure reply Bulk Action"));
      }
      System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
      // Credits are checked under the ResultListGoToPage key. The success path and failure paths
      // match ChangePagingStyle.
      if (HasCreditsToPerformAction("ProcedureReplyManagementBulkAction.ResultListGoToPage"))
      {
        if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
        {
          actionResult = ResultListGoToPageInternal();

          ExecuteAfterActionMetaAction("ResultListGoToPage");
          if (IsActionSuccesful())
          {
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplyManagementBulkAction.ResultListGoToPage", "ProcedureReplyManagementBulkAction", "BusinessLine");
          }
        }
        else
        {
          // A refused before meta action skips ResultListGoToPageInternal. Only full-page requests
          // get the view back.
          AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
          if (!Request.IsAjaxRequest())
          {
            InitializeElements();
            actionResult = View(ViewName, Model);
          }
        }
      }
      else
      {
        // On insufficient credits, a message is added and non-Ajax requests get the view
        // re-rendered with the current model.
        AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
          InitializeElements();
          actionResult = View(ViewName, Model);
        }
      }

      // Returns the internal action's result, the re-rendered view, or the empty default for Ajax
      // failures.
      return actionResult;
    }
    #endregion
  }
}
