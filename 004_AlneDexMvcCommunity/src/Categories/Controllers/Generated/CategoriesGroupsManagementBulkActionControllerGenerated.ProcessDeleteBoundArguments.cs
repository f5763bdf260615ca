/*
 * Builds the links, page identifiers and action entry points for a bulk action screen that works
 * on category groups. Entry actions such as ChangePagingStyle and ResultListGoToPage first copy
 * the request arguments into per-action fields. When model storage is enabled, a
 * Process…BoundArguments method then moves those fields into the model's search and paging values.
 * Each action then passes through the same gate of credit check, before-meta-action, internal
 * handler, after-meta-action and credit charge. GetHyperLink, GetPageId and GetPackageId read the
 * model's InitAction and CurrentPerspective to choose the URL and identifiers for the current
 * state.
 */
namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{
  using AlneDex.Mvc.Community.Categories.Models;
  using AlneDex.Services.Community.Contracts.Categories;
  using System;
  using System.Web.Mvc;
  using System.Text;
  using Fenlalio.CommonLibrary.MvcBase;
  using Fenlalio.CommonLibrary.MvcBase.Controllers;
  using Fenlalio.CommonLibrary.MvcBase.Helpers;
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.Helpers;

  public abstract partial class CategoriesGroupsManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CategoriesGroupsManagementBulkActionModel>
  {
    /// <summary>
    /// Copies the fields saved by the Delete action into the model in the same order
    /// GetDeleteHyperLink emits them. It needs a non-null Model whose SearchCriteria holds a value,
    /// because it dereferences SearchCriteria.Value without checking. Every field is assigned,
    /// including null ones, so no value from an earlier state survives this step.
    /// </summary>
    protected virtual void ProcessDeleteBoundArguments()
    {
      this.Model.SearchCriteria.Value.AllWords2Search.Value = this._deleteAllWords2Search;
      this.Model.PageNumber.Value = this._deletePageNumber;
      this.Model.SearchCriteria.Value.StartIdx.Value = this._deleteStartIdx;
      this.Model.SearchCriteria.Value.EndIdx.Value = this._deleteEndIdx;
      this.Model.CurrentPagingStyle.Value = this._deleteCurrentPagingStyle;
      this.Model.DisplayAdvancedParams.Value = this._deleteDisplayAdvancedParams;
      this.Model.SearchCriteria.Value.OrderParam.Value = this._deleteOrderParam;
      this.Model.SearchExecuted.Value = this._deleteSearchExecuted;
      this.Model.SearchCriteria.Value.Name.Value = this._deleteName;
    }
    /// <summary>
    /// Rebuilds the Delete URL from the model's current values so the page can be reached again in
    /// the same state. Perspective always comes first. Each other parameter is added only when its
    /// wrapper has a value, and the nested search values also need SearchCriteria to have one. For
    /// example, with only Perspective and PageNumber set, the result is the Delete path, then
    /// ?Perspective=, then &amp;PageNumber=.
    /// </summary>
    protected virtual string GetDeleteHyperLink()
    {
      StringBuilder hyperLink = new StringBuilder();
      hyperLink.Append("Categories/CategoriesGroupsManagementBulkAction/Delete");

      // The '?' that opens the query string is written here, so every parameter after this one is
      // joined with '&'.
      hyperLink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
      // Starts as false because the query string is already open. The conditional separators below
      // therefore always resolve to '&'.
      bool isFirstParam = false;
      // Checking SearchCriteria.HasValue first avoids reading a nested value from an empty
      // criteria wrapper.
      if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
      {
        hyperLink.Append(isFirstParam ? '?' : '&');
        // Search words (and the name below) are URL encoded before they are placed in the link.
        hyperLink.AppendFormat("{0}={1}", "AllWords2Search", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.AllWords2Search)));
        isFirstParam = false;
      }
      // Paging values are formatted as they are, without escaping, unlike the two text fields.
      if(this.Model.PageNumber.HasValue)
      {
        hyperLink.Append(isFirstParam ? '?' : '&');
        hyperLink.AppendFormat("{0}={1}", "PageNumber", this.Model.PageNumber);
        isFirstParam = false;
      }
      if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
      {
        hyperLink.Append(isFirstParam ? '?' : '&');
        hyperLink.AppendFormat("{0}={1}", "StartIdx", this.Model.SearchCriteria.Value.StartIdx);
        isFirstParam = false;
      }
      if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
      {
        hyperLink.Append(isFirstParam ? '?' : '&');
        hyperLink.AppendFormat("{0}={1}", "EndIdx", this.Model.SearchCriteria.Value.EndIdx);
        isFirstParam = false;
      }
      if(this.Model.CurrentPagingStyle.HasValue)
      {
        hyperLink.Append(isFirstParam ? '?' : '&');
        hyperLink.AppendFormat("{0}={1}", "CurrentPagingStyle", this.Model.CurrentPagingStyle);
        isFirstParam = false;
      }
      if(this.Model.DisplayAdvancedParams.HasValue)
      {
        hyperLink.Append(isFirstParam ? '?' : '&');
        hyperLink.AppendFormat("{0}={1}", "DisplayAdvancedParams", this.Model.DisplayAdvancedParams);
        isFirstParam = false;
      }
      // The sort order is written through AppendFormat, so it appears as the text form of
      // OrderParam.
      if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)
      {
        hyperLink.Append(isFirstParam ? '?' : '&');
        hyperLink.AppendFormat("{0}={1}", "OrderParam", this.Model.SearchCriteria.Value.OrderParam);
        isFirstParam = false;
      }
      if(this.Model.SearchExecuted.HasValue)
      {
        hyperLink.Append(isFirstParam ? '?' : '&');
        hyperLink.AppendFormat("{0}={1}", "SearchExecuted", this.Model.SearchExecuted);
        isFirstParam = false;
      }
      if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Name.HasValue)
      {
        hyperLink.Append(isFirstParam ? '?' : '&');
        // Escaping keeps reserved characters in the name from breaking the query. For example, a
        // name that converts to a&b is sent as a%26b, so it cannot be read as a new parameter.
        hyperLink.AppendFormat("{0}={1}", "Name", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.Name)));
        isFirstParam = false;
      }
      return hyperLink.ToString();
    }
    /// <summary>
    /// Chooses the link builder from the model's InitAction. It returns null when Model is null or
    /// when InitAction matches none of Activate, Deactivate or Delete. The checks are separate ifs,
    /// but the three values are different, so at most one of them applies.
    /// </summary>
    protected override string GetHyperLink()
    {
      string hyperLink = null;
      if(this.Model != null)
      {
        if(this.Model.InitAction==CategoriesGroupsManagementBulkActionInitActionEnum.Activate)
        {
          hyperLink = this.GetActivateHyperLink();
        }
        if(this.Model.InitAction==CategoriesGroupsManagementBulkActionInitActionEnum.Deactivate)
        {
          hyperLink = this.GetDeactivateHyperLink();
        }
        if(this.Model.InitAction==CategoriesGroupsManagementBulkActionInitActionEnum.Delete)
        {
          hyperLink = this.GetDeleteHyperLink();
        }
      }
      return hyperLink;
    }
    /// <summary>
    /// Maps the current perspective to a fixed page identifier. When Model is null it falls back to
    /// the Default perspective's identifier. When Model exists but its perspective matches none of
    /// the four cases, the result stays null.
    /// </summary>
    protected override string GetPageId()
    {
      string pageId = null;
      if(this.Model!=null)
      {
        if(this.Model.CurrentPerspective==CategoriesGroupsManagementBulkActionPerspectiveEnum.Default)
        {
          pageId = "12001367";
        }
        if(this.Model.CurrentPerspective==CategoriesGroupsManagementBulkActionPerspectiveEnum.Activate)
        {
          pageId = "12001376";
        }
        if(this.Model.CurrentPerspective==CategoriesGroupsManagementBulkActionPerspectiveEnum.Deactivate)
        {
          pageId = "12001385";
        }
        if(this.Model.CurrentPerspective==CategoriesGroupsManagementBulkActionPerspectiveEnum.Delete)
        {
          pageId = "12001394";
        }
      }
      else
      {
        pageId = "12001367";
      }
      return pageId;
    }
    /// <summary>
    /// Returns the page identifier for the same perspective with a categories. prefix. Unlike
    /// GetPageId, it has no fallback, so it returns null when Model is null as well as when no
    /// perspective matches.
    /// </summary>
    protected override string GetPackageId()
    {
      string packageId = null;
      if(this.Model!=null)
      {
        if(this.Model.CurrentPerspective==CategoriesGroupsManagementBulkActionPerspectiveEnum.Default)
        {
          packageId = "categories.12001367";
        }
        if(this.Model.CurrentPerspective==CategoriesGroupsManagementBulkActionPerspectiveEnum.Activate)
        {
          packageId = "categories.12001376";
        }
        if(this.Model.CurrentPerspective==CategoriesGroupsManagementBulkActionPerspectiveEnum.Deactivate)
        {
          packageId = "categories.12001385";
        }
        if(this.Model.CurrentPerspective==CategoriesGroupsManagementBulkActionPerspectiveEnum.Delete)
        {
          packageId = "categories.12001394";
        }
      }
      return packageId;
    }
    /// <summary>
    /// Accepts both GET and POST, because paging links and form posts can both reach it. The
    /// arguments are bound by name from the request, and missing ones arrive as null.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
    public ActionResult ChangePagingStyle(Nullable<CategoriesGroupsManagementBulkActionPerspectiveEnum> perspective,
                                          Nullable<CategoriesGroupsManagementBulkActionInitActionEnum> currentInitAction,
                                          string allWords2Search,
                                          Nullable<Int32> pageNumber,
                                          Nullable<Int64> startIdx,
                                          Nullable<Int64> endIdx,
                                          Nullable<Int32> currentPagingStyle,
                                          Nullable<Boolean> displayAdvancedParams,
                                          Nullable<CategoriesGroupsSearchOrderParamDataContract> orderParam,
                                          Nullable<Boolean> searchExecuted,
                                          string name)
    {
      // Records the requested perspective for later use, whether or not model storage is enabled.
      this._currentPerspective = perspective;

      // Saved in fields instead of being written straight to the model, so
      // ProcessChangePagingStyleBoundArguments can apply them later. Overriding that method can
      // change how they are applied.
      this._changePagingStyleAllWords2Search = allWords2Search;
      this._changePagingStylePageNumber = pageNumber;
      this._changePagingStyleStartIdx = startIdx;
      this._changePagingStyleEndIdx = endIdx;
      this._changePagingStyleCurrentPagingStyle = currentPagingStyle;
      this._changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
      this._changePagingStyleOrderParam = orderParam;
      this._changePagingStyleSearchExecuted = searchExecuted;
      this._changePagingStyleName = name;

      // Arguments reach the model only when storage is enabled. Otherwise the fields are kept, and
      // the model is not updated from this request at this point.
      if (this.ModelStorageEnabled)
      {
        this.ProcessChangePagingStyleBoundArguments();
        // Runs after the bound values are in the model, so the context URL it refreshes can
        // reflect the new paging state.
        this.UpdateCurrentContextUrl();
      }

      // An Ajax request that fails the credit check or the before-action check gets this empty
      // result back, with only the added message.
      ActionResult actionResult = new EmptyResult();
      // The credit key is the controller name plus the action name. The later charge adds
      // ScreenCode as a prefix to that same pair.
      if (this.HasCreditsToPerformAction("CategoriesGroupsManagementBulkAction.ChangePagingStyle"))
      {
        if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
        {
          // The internal handler supplies the real result, and the after-meta-action runs whether
          // or not that handler succeeded.
          actionResult = this.ChangePagingStyleInternal();

          this.ExecuteAfterActionMetaAction("ChangePagingStyle");

          // Credits are charged only when the action reports success, so a failed page change is
          // not billed.
          if (this.IsActionSuccesful())
          {
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(
              this,
              this.ScreenCode + ".CategoriesGroupsManagementBulkAction.ChangePagingStyle",
              "CategoriesGroupsManagementBulkAction",
              "Community");
          }
        }
        else
        {
          // A normal request gets the full view re-rendered with the failure message.
          // InitializeElements runs first so the view has its elements ready.
          this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
          if (!this.Request.IsAjaxRequest())
          {
            this.InitializeElements();
            actionResult = base.View(this.ViewName, this.Model);
          }
        }
      }
      else
      {
        this.AddCreditsInsufficientMessage();
        if (!this.Request.IsAjaxRequest())
        {
          this.InitializeElements();
          actionResult = base.View(this.ViewName, this.Model);
        }
      }
      return actionResult;
    }

    /// <summary>
    /// The same unconditional copy as the Delete version, applied to the ChangePagingStyle fields.
    /// It has the same need for a Model with a SearchCriteria value.
    /// </summary>
    protected virtual void ProcessChangePagingStyleBoundArguments()
    {
      this.Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
      this.Model.PageNumber.Value = this._changePagingStylePageNumber;
      this.Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
      this.Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
      this.Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
      this.Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
      this.Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
      this.Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
      this.Model.SearchCriteria.Value.Name.Value = this._changePagingStyleName;
    }
    /// <summary>
    /// Follows the same sequence as ChangePagingStyle: store the arguments, optionally move them
    /// into the model, refresh the context URL, then pass the credit and meta-action gate. It uses
    /// its own set of fields so its bound values stay apart from the other actions' values.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
    public ActionResult ResultListGoToPage(Nullable<CategoriesGroupsManagementBulkActionPerspectiveEnum> perspective,
                                          Nullable<CategoriesGroupsManagementBulkActionInitActionEnum> currentInitAction,
                                          string allWords2Search,
                                          Nullable<Int32> pageNumber,
                                          Nullable<Int64> startIdx,
                                          Nullable<Int64> endIdx,
                                          Nullable<Int32> currentPagingStyle,
                                          Nullable<Boolean> displayAdvancedParams,
                                          Nullable<CategoriesGroupsSearchOrderParamDataContract> orderParam,
                                          Nullable<Boolean> searchExecuted,
                                          string name)
    {
      this._currentPerspective = perspective;

      this._resultListGoToPageAllWords2Search = allWords2Search;
      this._resultListGoToPagePageNumber = pageNumber;
      this._resultListGoToPageStartIdx = startIdx;
      this._resultListGoToPageEndIdx = endIdx;
      this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
      this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
      this._resultListGoToPageOrderParam = orderParam;
      this._resultListGoToPageSearchExecuted = searchExecuted;
      this._resultListGoToPageName = name;

      // When model storage is off, the requested page number is not copied into the model here.
      if (this.ModelStorageEnabled)
      {
        this.ProcessResultListGoToPageBoundArguments();
        this.UpdateCurrentContextUrl();
      }

      ActionResult actionResult = new EmptyResult();
      if (this.HasCreditsToPerformAction("CategoriesGroupsManagementBulkAction.ResultListGoToPage"))
      {
        if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
        {
          actionResult = this.ResultListGoToPageInternal();

          this.ExecuteAfterActionMetaAction("ResultListGoToPage");

          // Only a successful page change is charged, using the key prefixed with ScreenCode.
          if (this.IsActionSuccesful())
          {
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(
              this,
              this.ScreenCode + ".CategoriesGroupsManagementBulkAction.ResultListGoToPage",
              "CategoriesGroupsManagementBulkAction",
              "Community");
          }
        }
        else
        {
          this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
          // An Ajax caller gets the EmptyResult, while a normal request gets the view re-rendered
          // with the current model.
          if (!this.Request.IsAjaxRequest())
          {
            this.InitializeElements();
            actionResult = base.View(this.ViewName, this.Model);
          }
        }
      }
      else
      {
        this.AddCreditsInsufficientMessage();
        if (!this.Request.IsAjaxRequest())
        {
          this.InitializeElements();
          actionResult = base.View(this.ViewName, this.Model);
        }
      }
      return actionResult;
    }

    /// <summary>
    /// Moves the ResultListGoToPage fields into the model in the fixed parameter order. Null fields
    /// are copied too.
    /// </summary>
    protected virtual void ProcessResultListGoToPageBoundArguments()
    {
      this.Model.SearchCriteria.Value.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
      this.Model.PageNumber.Value = this._resultListGoToPagePageNumber;
      this.Model.SearchCriteria.Value.StartIdx.Value = this._resultListGoToPageStartIdx;
      this.Model.SearchCriteria.Value.EndIdx.Value = this._resultListGoToPageEndIdx;
      this.Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
      this.Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
      this.Model.SearchCriteria.Value.OrderParam.Value = this._resultListGoToPageOrderParam;
      this.Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
      this.Model.SearchCriteria.Value.Name.Value = this._resultListGoToPageName;
    }
    /// <summary>
    /// Takes only the perspective and init action, with no search or paging arguments. It therefore
    /// skips the bound-argument step and the context URL refresh. It goes straight to the credit
    /// and meta-action gate.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
    public ActionResult ResetSearchAjax(Nullable<CategoriesGroupsManagementBulkActionPerspectiveEnum> perspective,
                                          Nullable<CategoriesGroupsManagementBulkActionInitActionEnum> currentInitAction)
    {
      this._currentPerspective = perspective;


      ActionResult actionResult = new EmptyResult();
      // It uses the same credit gate as the other actions, even though it takes no search input.
      if (this.HasCreditsToPerformAction("CategoriesGroupsManagementBulkAction.ResetSearchAjax"))
      {
        if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
        {
          // How the search is actually reset is left to ResetSearchAjaxInternal. This wrapper only
          // controls whether that method runs and whether credits are charged.
          actionResult = this.ResetSearchAjaxInternal();

          this.ExecuteAfterActionMetaAction("ResetSearchAjax");

          if (this.IsActionSuccesful())
          {
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(
              this,
              this.ScreenCode + ".CategoriesGroupsManagementBulkAction.ResetSearchAjax",
              "CategoriesGroupsManagementBulkAction",
              "Community");
          }
        }
        else
        {
          this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
          if (!this.Request.IsAjaxRequest())
          {
            this.InitializeElements();
            actionResult = base.View(this.ViewName, this.Model);
          }
        }
      }
      else
      {
        this.AddCreditsInsufficientMessage();
        // This action is named for Ajax, but a non-Ajax request still receives the full view when
        // a gate check fails.
        if (!this.Request.IsAjaxRequest())
        {
          this.InitializeElements();
          actionResult = base.View(this.ViewName, this.Model);
        }
      }
      // The result is the handler's result on success, a re-rendered view for failed non-Ajax
      // requests, or an EmptyResult otherwise.
      return actionResult;
    }
  }
}
