/*
 * Builds the URL of the delete screen for the ad type bulk action controller, and picks the link,
 * page id and package id from the model's init action and perspective. It also serves two GET/POST
 * actions, ChangePagingStyle and ResultListGoToPage, which carry the result list's search and
 * paging state. Each action first saves its arguments into its own fields. It then either copies
 * them onto the stored model or builds a new model through InitializeModel, which is handed the
 * matching Process...BoundArguments method. A credit check and a before-meta-action gate decide
 * whether the Internal method runs. On refusal a message is added, and non-AJAX requests get the
 * view rendered again.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Documents;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.Services.Community.Contracts.Advertising;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Metamodel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.ViewModel;
    using AlneDex.Mvc.Community.Advertising.Models;
	
    /// <summary>
    /// Represents the generated controller base for the AdTypeManagementBulkActionControllerGenerated.  
    /// </summary>
	public abstract partial class AdTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase <AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementBulkActionModel>
	{
        #region Protected Redirections

        /// <summary>
        /// Returns the url to the deleteAdTypeManagementBulkAction screen.
        /// </summary>
        protected virtual string GetDeleteHyperLink()
        {
            // Builds a relative URL with no leading slash. The Perspective pair always opens the
            // query string, and each later pair is added only when its model value is present.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("Advertising/AdTypeManagementBulkAction/Delete");
            // CurrentPerspective is formatted through its own ToString and is not escaped, so the
            // query string always has at least this one pair.
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // isFirstParam starts false and is set to false again after each pair, so every
            // optional pair below is joined with '&'. That fits, because the Perspective pair has
            // already written the '?'.
            bool isFirstParam = false;
            // SearchCriteria is checked before each of its members is read, so a model with no
            // search criteria yields only the pairs that live directly on the model.
            if (this.Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                sb.Append(isFirstParam ? '?' : '&');
                // Only AllWords2Search and Name are passed through Uri.EscapeDataString, because
                // they hold free text. Every other value is written as its ToString output without
                // escaping.
                sb.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                isFirstParam = false;
            }
            if (this.Model.PageNumber.HasValue)
            {
                sb.Append(isFirstParam ? '?' : '&');
                // The PageNumber wrapper itself is the format argument, so the text written is
                // whatever that wrapper's ToString returns.
                sb.AppendFormat("PageNumber={0}", this.Model.PageNumber);
                isFirstParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                sb.Append(isFirstParam ? '?' : '&');
                sb.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                isFirstParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                sb.Append(isFirstParam ? '?' : '&');
                sb.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                isFirstParam = false;
            }
            if (this.Model.CurrentPagingStyle.HasValue)
            {
                sb.Append(isFirstParam ? '?' : '&');
                sb.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
                isFirstParam = false;
            }
            if (this.Model.DisplayAdvancedParams.HasValue)
            {
                sb.Append(isFirstParam ? '?' : '&');
                sb.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
                isFirstParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                sb.Append(isFirstParam ? '?' : '&');
                sb.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                isFirstParam = false;
            }
            if (this.Model.SearchExecuted.HasValue)
            {
                sb.Append(isFirstParam ? '?' : '&');
                sb.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
                isFirstParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
            {
                sb.Append(isFirstParam ? '?' : '&');
                sb.AppendFormat("Name={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Name)));
                isFirstParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Format.HasValue)
            {
                sb.Append(isFirstParam ? '?' : '&');
                sb.AppendFormat("Format={0}", Model.SearchCriteria.Value.Format);
                isFirstParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.DisplayTextOnly.HasValue)
            {
                sb.Append(isFirstParam ? '?' : '&');
                sb.AppendFormat("DisplayTextOnly={0}", Model.SearchCriteria.Value.DisplayTextOnly);
                isFirstParam = false;
            }
            // For a model with only a page number and a name set, the result takes the shape
            // Advertising/AdTypeManagementBulkAction/Delete?Perspective=…&PageNumber=…&Name=…,
            // with the name escaped.
            return sb.ToString();
        }

        /// <summary>
        /// Chooses the link from InitAction: Activate, Deactivate or Delete. It returns null when
        /// there is no model or when InitAction matches none of the three.
        /// </summary>
        protected override string GetHyperLink()
        {
            string link = null;
            if (this.Model != null)
            {
                if (this.Model.InitAction == AdTypeManagementBulkActionInitActionEnum.Activate)
                {
                    link = this.GetActivateHyperLink();
                }
                else if (this.Model.InitAction == AdTypeManagementBulkActionInitActionEnum.Deactivate)
                {
                    link = this.GetDeactivateHyperLink();
                }
                else if (this.Model.InitAction == AdTypeManagementBulkActionInitActionEnum.Delete)
                {
                    link = this.GetDeleteHyperLink();
                }
            }
            return link;
        }

        #endregion

        /// <summary>
        /// Maps each of the four perspectives to a fixed page id. A perspective outside those four
        /// leaves the result null.
        /// </summary>
        protected override string GetPageId()
        {
			string pageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == AdTypeManagementBulkActionPerspectiveEnum.Default)
                {
					pageId = "12001233";
                }
                else if (this.Model.CurrentPerspective == AdTypeManagementBulkActionPerspectiveEnum.Activate)
                {
					pageId = "12001242";
                }
                else if (this.Model.CurrentPerspective == AdTypeManagementBulkActionPerspectiveEnum.Deactivate)
                {
					pageId = "12001251";
                }
                else if (this.Model.CurrentPerspective == AdTypeManagementBulkActionPerspectiveEnum.Delete)
                {
					pageId = "12001260";
                }
            }
            else
            {
                // With no model, the Default perspective's page id is returned, so a page id is
                // still produced before a model exists.
                pageId = "12001233";
            }
            return pageId; 
        }

        /// <summary>
        /// Uses the same perspective mapping as GetPageId, with each id prefixed by "advertising.".
        /// </summary>
        protected override string GetPackageId()
        {
			// Unlike GetPageId, a null model leaves the package id null here, not the Default
			// value.
			string packageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == AdTypeManagementBulkActionPerspectiveEnum.Default)
                {
					packageId = "advertising.12001233";
                }
                else if (this.Model.CurrentPerspective == AdTypeManagementBulkActionPerspectiveEnum.Activate)
                {
					packageId = "advertising.12001242";
                }
                else if (this.Model.CurrentPerspective == AdTypeManagementBulkActionPerspectiveEnum.Deactivate)
                {
					packageId = "advertising.12001251";
                }
                else if (this.Model.CurrentPerspective == AdTypeManagementBulkActionPerspectiveEnum.Delete)
                {
					packageId = "advertising.12001260";
                }
            }
            return packageId; 
        }
		
		#region ChangePagingStyle
		/// <summary>
		/// Accepts both GET and POST. Each argument mirrors one query pair written by
		/// GetDeleteHyperLink, plus currentInitAction, so a link built from the model can be bound
		/// straight back to these parameters.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult ChangePagingStyle(System.Nullable<AdTypeManagementBulkActionPerspectiveEnum> perspective,System.Nullable<AdTypeManagementBulkActionInitActionEnum> currentInitAction,string allWords2Search,System.Nullable<int> pageNumber,System.Nullable<long> startIdx,System.Nullable<long> endIdx,System.Nullable<int> currentPagingStyle,System.Nullable<bool> displayAdvancedParams,System.Nullable<AdTypeSearchOrderParamDataContract> orderParam,System.Nullable<bool> searchExecuted,string name,System.Nullable<AdTypeFormatTypeDataContract> format,System.Nullable<bool> displayTextOnly)
        {
            // The arguments are kept in fields so that ProcessChangePagingStyleBoundArguments,
            // which takes no parameters, can read them later, either right away or when
            // InitializeModel invokes the delegate.
            this._currentPerspective = perspective;
            this._changePagingStyleAllWords2Search = allWords2Search;
            this._changePagingStylePageNumber = pageNumber;
            this._changePagingStyleStartIdx = startIdx;
            this._changePagingStyleEndIdx = endIdx;
            this._changePagingStyleCurrentPagingStyle = currentPagingStyle;
            this._changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            this._changePagingStyleOrderParam = orderParam;
            this._changePagingStyleSearchExecuted = searchExecuted;
            this._changePagingStyleName = name;
            this._changePagingStyleFormat = format;
            this._changePagingStyleDisplayTextOnly = displayTextOnly;
            // With model storage on, the stored model gets the request values at once, and then
            // the current context URL is updated from it.
            if (this.ModelStorageEnabled)
            {
                this.ProcessChangePagingStyleBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // A new model is built only when storage is off and no model exists yet. With storage
            // on, the model is assumed to be already present.
            if (!this.ModelStorageEnabled && ((object)this.Model == null))
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
                this._currentInitAction = currentInitAction;
                // ProcessChangePagingStyleBoundArguments is passed as an Action, so the request
                // values reach the model that InitializeModel creates. CurrentPageName is set only
                // after that call, because it needs the new model.
                this.InitializeModel(false, new System.Action(ProcessChangePagingStyleBoundArguments), null, null);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode,"AdType Bulk Action"));
            }
            // EmptyResult is the fallback. It is returned as is for AJAX requests that fail the
            // credit or before-action check.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The credit key is the controller and action name. The same text, prefixed with
            // ScreenCode, is used when the view action is charged below.
            if (HasCreditsToPerformAction("AdTypeManagementBulkAction.ChangePagingStyle"))
            {
                // Execute before action
                if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    result = this.ChangePagingStyleInternal();
                    this.ExecuteAfterActionMetaAction("ChangePagingStyle");
                    // Credits are charged only after the after-action meta action has run and the
                    // action is reported successful, so a failed action consumes nothing.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode+ ".AdTypeManagementBulkAction.ChangePagingStyle","AdTypeManagementBulkAction","Community");
                    }
                }
                else
                {
                    // On a refused before-action, InitializeElements runs before View so the page
                    // can be rendered again with the current model and the failure message.
                    this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName,this.Model);
                    }
                }
            }
            else
            {
                // No credits means neither meta action nor ChangePagingStyleInternal runs. Only
                // the message is added, and for non-AJAX requests the view is rendered again.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName,this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Processes model bound arguments for method ChangePagingStyle.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            // Requires Model and Model.SearchCriteria to be set, since their Value is read without
            // a check. Every target is overwritten, including with null when the request left an
            // argument out, so this replaces the paging and search state and does not merge it.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
            this.Model.PageNumber.Value = this._changePagingStylePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
            this.Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
            this.Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = this._changePagingStyleName;
            this.Model.SearchCriteria.Value.Format.Value = this._changePagingStyleFormat;
            this.Model.SearchCriteria.Value.DisplayTextOnly.Value = this._changePagingStyleDisplayTextOnly;
        }
		#endregion
	
		#region ResultListGoToPage
		/// <summary>
		/// Follows the same flow as ChangePagingStyle with its own field set. The one difference is
		/// the AvoidCallingInitTransaction flag that is set before a new model is built.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult ResultListGoToPage(System.Nullable<AdTypeManagementBulkActionPerspectiveEnum> perspective,System.Nullable<AdTypeManagementBulkActionInitActionEnum> currentInitAction,string allWords2Search,System.Nullable<int> pageNumber,System.Nullable<long> startIdx,System.Nullable<long> endIdx,System.Nullable<int> currentPagingStyle,System.Nullable<bool> displayAdvancedParams,System.Nullable<AdTypeSearchOrderParamDataContract> orderParam,System.Nullable<bool> searchExecuted,string name,System.Nullable<AdTypeFormatTypeDataContract> format,System.Nullable<bool> displayTextOnly)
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
            this._resultListGoToPageFormat = format;
            this._resultListGoToPageDisplayTextOnly = displayTextOnly;
            if (this.ModelStorageEnabled)
            {
                this.ProcessResultListGoToPageBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (!this.ModelStorageEnabled && ((object)this.Model == null))
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
                this._currentInitAction = currentInitAction;
                // Set only on the path that builds a new model, before InitializeModel reads it. A
                // stored model never gets this flag set here.
                this.AvoidCallingInitTransaction = true;
                this.InitializeModel(false, new System.Action(ProcessResultListGoToPageBoundArguments), null, null);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode,"AdType Bulk Action"));
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            if (HasCreditsToPerformAction("AdTypeManagementBulkAction.ResultListGoToPage"))
            {
                // Execute before action
                if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    // Runs only after both the credit check and the before-action gate have
                    // passed, and its result replaces the EmptyResult fallback.
                    result = this.ResultListGoToPageInternal();
                    this.ExecuteAfterActionMetaAction("ResultListGoToPage");
                    if (this.IsActionSuccesful())
                    {
                        // Charges the view action under the ScreenCode-prefixed ResultListGoToPage
                        // key, and only when IsActionSuccesful reports success.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode+ ".AdTypeManagementBulkAction.ResultListGoToPage","AdTypeManagementBulkAction","Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName,this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName,this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Processes model bound arguments for method ResultListGoToPage.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            // Has the same preconditions and overwrite rules as
            // ProcessChangePagingStyleBoundArguments, but reads the ResultListGoToPage fields that
            // the action filled in.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            this.Model.PageNumber.Value = this._resultListGoToPagePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._resultListGoToPageStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._resultListGoToPageEndIdx;
            this.Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._resultListGoToPageOrderParam;
            this.Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = this._resultListGoToPageName;
            this.Model.SearchCriteria.Value.Format.Value = this._resultListGoToPageFormat;
            this.Model.SearchCriteria.Value.DisplayTextOnly.Value = this._resultListGoToPageDisplayTextOnly;
        }
		#endregion
    }
}
