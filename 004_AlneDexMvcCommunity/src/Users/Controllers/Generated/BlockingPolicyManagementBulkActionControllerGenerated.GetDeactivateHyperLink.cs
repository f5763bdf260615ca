/*
 * Builds the deactivate link, the validation hyperlink and the page and package ids for the
 * blocking policy bulk action screen, and handles two GET/POST actions, ChangePagingStyle and
 * ResultListGoToPage. Each action first copies its request arguments into its own fields. It then
 * either applies them to the stored model at once or, when model storage is off and no model
 * exists, passes the matching bound-arguments method to InitializeModel as a callback. A fixed
 * pipeline follows: credit check, before-meta-action, the internal handler, after-meta-action, and
 * crediting on success. GetHyperLink picks its link from Model.InitAction, while the page and
 * package ids follow Model.CurrentPerspective.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.Receiver.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Users;
using System.Web.Hosting;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Community.Users.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Common;


namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
  /// <summary>
  /// Controller for BlockingPolicy Bulk Action.
  /// </summary>
  public abstract partial class BlockingPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<BlockingPolicyManagementBulkActionModel>
  {
    /// <summary>
    /// The view hyperlink of the deactivate action
    /// </summary>
    protected virtual string GetDeactivateHyperLink()
    {

      // The link is relative, with no leading slash, and always begins with the Perspective pair,
      // so that '?' opens the query string even when every later value is absent.
      StringBuilder stringBuilder = new StringBuilder();
      stringBuilder.Append("Users/BlockingPolicyManagementBulkAction/Deactivate");
      stringBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
      // This starts false and is only ever set to false, so each following parameter is joined
      // with '&', which fits after the Perspective pair already written.
      Boolean firstParameter = false;
      // Each search-criteria field is tested together with SearchCriteria.HasValue, so a missing
      // criteria object drops those parameters instead of being dereferenced; for example, with
      // only AllWords2Search set to "a b", the result is
      // Users/BlockingPolicyManagementBulkAction/Deactivate?Perspective=Search&AllWords2Search=a+b.
      if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
      {
        stringBuilder.Append(firstParameter ? '?' : '&');
        // Free-text values go through HttpUtility.UrlEncode, so spaces become '+' and an '&' or
        // '=' inside the text cannot split the query; the other values further down are formatted
        // without encoding.
        stringBuilder.AppendFormat("{0}={1}", "AllWords2Search", HttpUtility.UrlEncode(this.Model.SearchCriteria.Value.AllWords2Search.Value));
        firstParameter = false;
      }
      if (this.Model.PageNumber.HasValue)
      {
        stringBuilder.Append(firstParameter ? '?' : '&');
        // PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted are passed to
        // the format as the model members themselves rather than their .Value, so their text is
        // whatever those members' ToString produces.
        stringBuilder.AppendFormat("{0}={1}", "PageNumber", this.Model.PageNumber);
        firstParameter = false;
      }
      if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
      {
        stringBuilder.Append(firstParameter ? '?' : '&');
        stringBuilder.AppendFormat("{0}={1}", "StartIdx", this.Model.SearchCriteria.Value.StartIdx);
        firstParameter = false;
      }
      if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
      {
        stringBuilder.Append(firstParameter ? '?' : '&');
        stringBuilder.AppendFormat("{0}={1}", "EndIdx", this.Model.SearchCriteria.Value.EndIdx);
        firstParameter = false;
      }
      if (this.Model.CurrentPagingStyle.HasValue)
      {
        stringBuilder.Append(firstParameter ? '?' : '&');
        stringBuilder.AppendFormat("{0}={1}", "CurrentPagingStyle", this.Model.CurrentPagingStyle);
        firstParameter = false;
      }
      if (this.Model.DisplayAdvancedParams.HasValue)
      {
        stringBuilder.Append(firstParameter ? '?' : '&');
        stringBuilder.AppendFormat("{0}={1}", "DisplayAdvancedParams", this.Model.DisplayAdvancedParams);
        firstParameter = false;
      }
      if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)
      {
        stringBuilder.Append(firstParameter ? '?' : '&');
        stringBuilder.AppendFormat("{0}={1}", "OrderParam", this.Model.SearchCriteria.Value.OrderParam);
        firstParameter = false;
      }
      if (this.Model.SearchExecuted.HasValue)
      {
        stringBuilder.Append(firstParameter ? '?' : '&');
        stringBuilder.AppendFormat("{0}={1}", "SearchExecuted", this.Model.SearchExecuted);
        firstParameter = false;
      }
      if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.PolicyName.HasValue)
      {
        stringBuilder.Append(firstParameter ? '?' : '&');
        stringBuilder.AppendFormat("{0}={1}", "PolicyName", HttpUtility.UrlEncode(this.Model.SearchCriteria.Value.PolicyName.Value));
        firstParameter = false;
      }
      if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Company.HasValue)
      {
        stringBuilder.Append(firstParameter ? '?' : '&');
        stringBuilder.AppendFormat("{0}={1}", "Company", this.Model.SearchCriteria.Value.Company);
        firstParameter = false;
      }
      // CompanyText is read from the model itself rather than from SearchCriteria, so it needs
      // only its own HasValue check.
      if (this.Model.CompanyText.HasValue)
      {
        stringBuilder.Append(firstParameter ? '?' : '&');
        stringBuilder.AppendFormat("{0}={1}", "CompanyText", HttpUtility.UrlEncode(this.Model.CompanyText.Value));
        firstParameter = false;
      }
      if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.State.HasValue)
      {
        stringBuilder.Append(firstParameter ? '?' : '&');
        stringBuilder.AppendFormat("{0}={1}", "State", this.Model.SearchCriteria.Value.State);
        firstParameter = false;
      }
      // Parameters appear in a fixed order that matches the argument order of the two actions
      // below.
      return stringBuilder.ToString();
    }
    
    /// <summary>
    /// Thre view hyperlink for validation purposes.
    /// </summary>
    protected override string GetHyperLink()
    {
      // The link stays null when there is no model or when InitAction is neither Activate nor
      // Deactivate, so callers must accept a null link.
      string hyperLink = null;
      if (this.Model != null)
      {
        if (this.Model.InitAction == BlockingPolicyManagementBulkActionInitActionEnum.Activate)
        {
          hyperLink = this.GetActivateHyperLink();
        } else if (this.Model.InitAction == BlockingPolicyManagementBulkActionInitActionEnum.Deactivate)
        {
          hyperLink = this.GetDeactivateHyperLink();
        }
      }
      return hyperLink;
    }
    
    /// <summary>
    /// Get the current page id.
    /// </summary>
    protected override string GetPageId()
    {
      // The Search, Activate and Deactivate perspectives each map to their own id; any other
      // perspective leaves null.
      string pageId = null;
      if (this.Model != null)
      {
        if (this.Model.CurrentPerspective == BlockingPolicyManagementBulkActionPerspectiveEnum.Search)
        {
          pageId = "12004498";
        }
        else if (this.Model.CurrentPerspective == BlockingPolicyManagementBulkActionPerspectiveEnum.Activate)
        {
          pageId = "12004504";
        }
        else if (this.Model.CurrentPerspective == BlockingPolicyManagementBulkActionPerspectiveEnum.Deactivate)
        {
          pageId = "12004513";
        }
      }
      else
      {
        // Without a model, the id is the same one the Search perspective returns.
        pageId = "12004498";
      }
      return pageId;
    }

    /// <summary>
    /// Get the current package id.
    /// </summary>
    protected override string GetPackageId()
    {
      // Each package id is "users." followed by the page id of the same perspective; unlike
      // GetPageId, a missing model yields null here rather than the Search value.
      string packageId = null;
      if (this.Model != null)
      {
        if (this.Model.CurrentPerspective == BlockingPolicyManagementBulkActionPerspectiveEnum.Search)
        {
          packageId = "users.12004498";
        }
        else if (this.Model.CurrentPerspective == BlockingPolicyManagementBulkActionPerspectiveEnum.Activate)
        {
          packageId = "users.12004504";
        }
        else if (this.Model.CurrentPerspective == BlockingPolicyManagementBulkActionPerspectiveEnum.Deactivate)
        {
          packageId = "users.12004513";
        }
      }
      return packageId;
    }

    /// <summary>
    /// Performs the action ChangePagingStyle.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
    public ActionResult ChangePagingStyle(BlockingPolicyManagementBulkActionPerspectiveEnum? perspective,
			
			
			
      BlockingPolicyManagementBulkActionInitActionEnum? currentInitAction,
			
			String allWords2Search,
			
			
			
			
			Int32? pageNumber,
			
			
			
			
			Int64? startIdx,
			
			
			
			
			Int64? endIdx,
			
			
			
			
			Int32? currentPagingStyle,
			
			
			
			
			Boolean? displayAdvancedParams,
			
			
			
			
			BlockingPolicySearchOrderParamDataContract? orderParam,
			
			
			
			
			Boolean? searchExecuted,
			
			String policyName,
			
			
			
			
			Int64? company,
			
			String companyText,
			
			
			
			
			BaseStateDataContract? state)
    {
      // Arguments are kept in fields rather than written to the model immediately because the
      // model may not exist yet; ProcessChangePagingStyleBoundArguments reads them later, either
      // just below or as the InitializeModel callback.
      this._currentPerspective = perspective;
      this._changePagingStyleAllWords2Search = allWords2Search;
      this._changePagingStylePageNumber = pageNumber;
      this._changePagingStyleStartIdx = startIdx;
      this._changePagingStyleEndIdx = endIdx;
      this._changePagingStyleCurrentPagingStyle = currentPagingStyle;
      this._changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
      this._changePagingStyleOrderParam = orderParam;
      this._changePagingStyleSearchExecuted = searchExecuted;
      this._changePagingStylePolicyName = policyName;
      this._changePagingStyleCompany = company;
      this._changePagingStyleCompanyText = companyText;
      this._changePagingStyleState = state;
      // With model storage on, the existing model is overwritten with these arguments first, and
      // only then does UpdateCurrentContextUrl run.
      if (this.ModelStorageEnabled)
      {
        this.ProcessChangePagingStyleBoundArguments();
        this.UpdateCurrentContextUrl();
      }
      // A model is built only when storage is off and no model exists; the init action must be set
      // before InitializeModel, and the bound-arguments method is passed in so the new model
      // receives these values.
      if (this.ModelStorageEnabled == false && this.Model == null)
      {
        if (!this._currentPerspective.HasValue)
        {
          this._currentPerspective = perspective;
        }
        this._currentInitAction = currentInitAction;
        this.InitializeModel(false, new Action(this.ProcessChangePagingStyleBoundArguments), null, null);
        // The page name comes from the screen label lookup for the current ScreenCode, with
        // "BlockingPolicy Bulk Action" passed as the label text.
        this.Model.CurrentPageName = new StringValueWrapper(
          this.GetScreenLabelSentenceValue(this.ScreenCode, "BlockingPolicy Bulk Action"));
      }
      // EmptyResult is the fallback, so an AJAX request that fails the credit or
      // before-meta-action check gets an empty response with only the added message.
      ActionResult result = new EmptyResult();
      if (this.HasCreditsToPerformAction("BlockingPolicyManagementBulkAction.ChangePagingStyle"))
      {
        if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
        {
          // The after-meta-action runs only when the before step succeeded, and credit is charged
          // only if IsActionSuccesful reports success afterwards.
          result = ChangePagingStyleInternal();
          this.ExecuteAfterActionMetaAction("ChangePagingStyle");
          if (this.IsActionSuccesful())
          {
            // The credited key is ScreenCode followed by
            // ".BlockingPolicyManagementBulkAction.ChangePagingStyle", while the credit check
            // above used the name without the screen code.
            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BlockingPolicyManagementBulkAction.ChangePagingStyle", "BlockingPolicyManagementBulkAction", "Community");
          }
        }
        else
        {
          this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
          if (!this.Request.IsAjaxRequest())
          {
            // Non-AJAX requests get the full view, rendered with the current model after
            // InitializeElements, instead of the empty result.
            this.InitializeElements();
            result = this.View(this.ViewName, this.Model);
          }
        }
      }
      else
      {
        this.AddCreditsInsufficientMessage();
        if (!this.Request.IsAjaxRequest())
        {
          this.InitializeElements();
          result = this.View(this.ViewName, this.Model);
        }
      }
      return result;
    }
    
    /// <summary>
    /// Process the arguments of the action ChangePagingStyle.
    /// </summary>
    protected virtual void ProcessChangePagingStyleBoundArguments()
    {
      // This requires Model and Model.SearchCriteria.Value to be non-null, since every line
      // dereferences them; each stored field is copied as is, so an argument left out of the
      // request writes null over the model's previous value.
      this.Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
      this.Model.PageNumber.Value = this._changePagingStylePageNumber;
      this.Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
      this.Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
      this.Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
      this.Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
      this.Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
      this.Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
      this.Model.SearchCriteria.Value.PolicyName.Value = this._changePagingStylePolicyName;
      this.Model.SearchCriteria.Value.Company.Value = this._changePagingStyleCompany;
      this.Model.CompanyText.Value = this._changePagingStyleCompanyText;
      this.Model.SearchCriteria.Value.State.Value = this._changePagingStyleState;
    }
    /// <summary>
    /// Performs the action ResultListGoToPage.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
    public ActionResult ResultListGoToPage(BlockingPolicyManagementBulkActionPerspectiveEnum? perspective,
			
			
			
      BlockingPolicyManagementBulkActionInitActionEnum? currentInitAction,
			
			String allWords2Search,
			
			
			
			
			Int32? pageNumber,
			
			
			
			
			Int64? startIdx,
			
			
			
			
			Int64? endIdx,
			
			
			
			
			Int32? currentPagingStyle,
			
			
			
			
			Boolean? displayAdvancedParams,
			
			
			
			
			BlockingPolicySearchOrderParamDataContract? orderParam,
			
			
			
			
			Boolean? searchExecuted,
			
			String policyName,
			
			
			
			
			Int64? company,
			
			String companyText,
			
			
			
			
			BaseStateDataContract? state)
    {
      // The flow is the same as ChangePagingStyle, but it uses the resultListGoToPage fields and
      // ProcessResultListGoToPageBoundArguments.
      this._currentPerspective = perspective;
      this._resultListGoToPageAllWords2Search = allWords2Search;
      this._resultListGoToPagePageNumber = pageNumber;
      this._resultListGoToPageStartIdx = startIdx;
      this._resultListGoToPageEndIdx = endIdx;
      this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
      this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
      this._resultListGoToPageOrderParam = orderParam;
      this._resultListGoToPageSearchExecuted = searchExecuted;
      this._resultListGoToPagePolicyName = policyName;
      this._resultListGoToPageCompany = company;
      this._resultListGoToPageCompanyText = companyText;
      this._resultListGoToPageState = state;
      if (this.ModelStorageEnabled)
      {
        this.ProcessResultListGoToPageBoundArguments();
        this.UpdateCurrentContextUrl();
      }
      if (this.ModelStorageEnabled == false && this.Model == null)
      {
        if (!this._currentPerspective.HasValue)
        {
          this._currentPerspective = perspective;
        }
        this._currentInitAction = currentInitAction;
        // Unlike ChangePagingStyle, this sets AvoidCallingInitTransaction before InitializeModel
        // whenever a model is built here.
        this.AvoidCallingInitTransaction = true;
        this.InitializeModel(false, new Action(this.ProcessResultListGoToPageBoundArguments), null, null);
        this.Model.CurrentPageName = new StringValueWrapper(
          this.GetScreenLabelSentenceValue(this.ScreenCode, "BlockingPolicy Bulk Action"));
      }
      ActionResult result = new EmptyResult();
      if (this.HasCreditsToPerformAction("BlockingPolicyManagementBulkAction.ResultListGoToPage"))
      {
        if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
        {
          result = ResultListGoToPageInternal();
          this.ExecuteAfterActionMetaAction("ResultListGoToPage");
          if (this.IsActionSuccesful())
          {
            // The credited key is ScreenCode followed by
            // ".BlockingPolicyManagementBulkAction.ResultListGoToPage", while the credit check
            // above used the name without the screen code.
            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BlockingPolicyManagementBulkAction.ResultListGoToPage", "BlockingPolicyManagementBulkAction", "Community");
          }
        }
        else
        {
          this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
          if (!this.Request.IsAjaxRequest())
          {
            this.InitializeElements();
            result = this.View(this.ViewName, this.Model);
          }
        }
      }
      else
      {
        // When credits are lacking, neither meta-action nor the internal handler runs; only the
        // message is added and, for normal requests, the view is rendered.
        this.AddCreditsInsufficientMessage();
        if (!this.Request.IsAjaxRequest())
        {
          this.InitializeElements();
          result = this.View(this.ViewName, this.Model);
        }
      }
      return result;
    }
  }
}
