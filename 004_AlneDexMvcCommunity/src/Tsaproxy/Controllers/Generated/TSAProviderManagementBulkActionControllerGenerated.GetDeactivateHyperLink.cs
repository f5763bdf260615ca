/*
 * Builds the Deactivate link and runs the Delete action for the TSA provider bulk-action page, and
 * copies Delete's request arguments into the model. GetDeactivateHyperLink turns the model's
 * perspective, search, paging and display values into a relative query URL. Delete first stores
 * its arguments in fields, then builds or resolves the model, checks credits and the before-action
 * step, and only then runs DeleteInternal. ProcessDeleteBoundArguments reads those stored fields,
 * so they must be set before any model path runs.
 */
using System;
using System.Web;
using System.Text;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Services.Community.Contracts.Tsaproxy;



namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    /// <summary>
    /// The generated base controller for TSAProviderManagementBulkAction. It includes all non-UI related methods.
    /// Each specialized UI controller should inherit from this controller.
    /// </summary>
    public abstract partial class TSAProviderManagementBulkActionControllerGenerated : CommunityManagementControllerBase<TSAProviderManagementBulkActionModel>
    {
        #region GetLinks

        /// <summary>
        /// GetDeactivateHyperLink
        /// </summary>
        protected virtual string GetDeactivateHyperLink()
        {
            // The path has no leading slash, so the link resolves relative to the current location
            // rather than the site root.
            StringBuilder sb = new StringBuilder();

            sb.Append("Tsaproxy/TSAProviderManagementBulkAction/Deactivate");

            // Perspective always opens the query string with '?', so it is present even when no
            // other value is set.
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            // hasParam is never set to true, so every block below adds '&'. With only a page
            // number set, the result is
            // "Tsaproxy/TSAProviderManagementBulkAction/Deactivate?Perspective=…&PageNumber=…".
            bool hasParam = false;

            // A nested search value is written only when SearchCriteria and that field both hold a
            // value. Missing values add no key at all, so they are not sent as empty.
            if (Model.SearchCriteria.HasValue  && Model.SearchCriteria.Value.AllWords2Search.HasValue )
            {
                sb.Append(hasParam ? '?' : '&');
                // Free-text values (AllWords2Search, ProviderName, ServerURL) are URL-encoded, so
                // spaces, '&' or '=' in them cannot split the query. Numeric, boolean and enum
                // values are appended as formatted.
                sb.AppendFormat("AllWords2Search={0}",HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.Value));
                hasParam = false;
            }

            // PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted sit
            // directly on the model, so they are checked without SearchCriteria.
            if (Model.PageNumber.HasValue )
            {
                sb.Append(hasParam ? '?' : '&');
                sb.AppendFormat("PageNumber={0}",Model.PageNumber);
                hasParam = false;
            }

            if (Model.SearchCriteria.HasValue  && Model.SearchCriteria.Value.StartIdx.HasValue )
            {
                sb.Append(hasParam ? '?' : '&');
                sb.AppendFormat("StartIdx={0}",Model.SearchCriteria.Value.StartIdx);
                hasParam = false;
            }

            if (Model.SearchCriteria.HasValue  && Model.SearchCriteria.Value.EndIdx.HasValue )
            {
                sb.Append(hasParam ? '?' : '&');
                sb.AppendFormat("EndIdx={0}",Model.SearchCriteria.Value.EndIdx);
                hasParam = false;
            }

            if (Model.CurrentPagingStyle.HasValue )
            {
                sb.Append(hasParam ? '?' : '&');
                sb.AppendFormat("CurrentPagingStyle={0}",Model.CurrentPagingStyle);
                hasParam = false;
            }

            if (Model.DisplayAdvancedParams.HasValue )
            {
                sb.Append(hasParam ? '?' : '&');
                sb.AppendFormat("DisplayAdvancedParams={0}",Model.DisplayAdvancedParams);
                hasParam = false;
            }

            if (Model.SearchCriteria.HasValue  && Model.SearchCriteria.Value.OrderParam.HasValue )
            {
                sb.Append(hasParam ? '?' : '&');
                sb.AppendFormat("OrderParam={0}",Model.SearchCriteria.Value.OrderParam);
                hasParam = false;
            }

            if (Model.SearchExecuted.HasValue )
            {
                sb.Append(hasParam ? '?' : '&');
                sb.AppendFormat("SearchExecuted={0}",Model.SearchExecuted);
                hasParam = false;
            }

            if (Model.SearchCriteria.HasValue  && Model.SearchCriteria.Value.ProviderName.HasValue )
            {
                sb.Append(hasParam ? '?' : '&');
                sb.AppendFormat("ProviderName={0}",HttpUtility.UrlEncode(Model.SearchCriteria.Value.ProviderName.Value));
                hasParam = false;
            }

            if (Model.SearchCriteria.HasValue  && Model.SearchCriteria.Value.ServerURL.HasValue )
            {
                sb.Append(hasParam ? '?' : '&');
                sb.AppendFormat("ServerURL={0}",HttpUtility.UrlEncode(Model.SearchCriteria.Value.ServerURL.Value));
                hasParam = false;
            }

            if (Model.SearchCriteria.HasValue  && Model.SearchCriteria.Value.TimeStampMode.HasValue )
            {
                sb.Append(hasParam ? '?' : '&');
                sb.AppendFormat("TimeStampMode={0}",Model.SearchCriteria.Value.TimeStampMode);
                hasParam = false;
            }
            // Parameters always appear in the fixed order of the blocks above, whatever order the
            // values were set in.
            return sb.ToString();
        }


        #endregion

        #region PerformActions
        /// <summary>
        /// Method to perform action Delete.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult Delete(Nullable<TSAProviderManagementBulkActionPerspectiveEnum> perspective, Nullable<TSAProviderManagementBulkActionInitActionEnum>  currentInitAction, string  allWords2Search, int?  pageNumber, long?  startIdx, long?  endIdx, int?  currentPagingStyle, bool?  displayAdvancedParams, Nullable<TSAProviderIndexedSearchOrderParamDataContract>  orderParam, bool?  searchExecuted, string  providerName, string  serverURL, TimeStampModesDataContract?  timeStampMode)
        {
                    // ProcessDeleteBoundArguments takes no parameters and reads these fields, so
                    // every one must be assigned before either model path below runs.
                    _currentPerspective=perspective;

            _deleteAllWords2Search=allWords2Search;
            _deletePageNumber=pageNumber;
            _deleteStartIdx=startIdx;
            _deleteEndIdx=endIdx;
            _deleteCurrentPagingStyle=currentPagingStyle;
            _deleteDisplayAdvancedParams=displayAdvancedParams;
            _deleteOrderParam=orderParam;
            _deleteSearchExecuted=searchExecuted;
            _deleteProviderName=providerName;
            _deleteServerURL=serverURL;
            _deleteTimeStampMode=timeStampMode;
            // With model storage enabled, a new model is built on every call, replacing any
            // existing one. A missing perspective falls back to Delete, and the init action is
            // always Delete.
            if(ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                Model = new TSAProviderManagementBulkActionModel( TSAProviderManagementBulkActionInitActionEnum.Delete, (perspective.HasValue?(TSAProviderManagementBulkActionPerspectiveEnum) perspective.Value :  TSAProviderManagementBulkActionPerspectiveEnum.Delete));
                this.AfterModelInstanciation();
                // Attributes are initialized before the bound arguments are copied, because the
                // copy writes into the nested SearchCriteria wrappers. SetModelDefaultValues then
                // runs on the bound values.
                this.InitializeModelAttributes();
                this.ProcessDeleteBoundArguments();
                this.SetModelDefaultValues();
                // Runs last, after the model holds the request values.
                UpdateCurrentContextUrl();
            }
            // Without storage, a model that already exists is kept, and only a missing model is
            // initialized here.
            if( !ModelStorageEnabled && this.Model == null)
            {
                if (!_currentPerspective.HasValue )
                {
		            _currentPerspective = ((TSAProviderManagementBulkActionPerspectiveEnum) TSAProviderManagementBulkActionPerspectiveEnum.Delete);; 
                }
                _currentInitAction = (TSAProviderManagementBulkActionInitActionEnum) TSAProviderManagementBulkActionInitActionEnum.Delete;
                
                // ProcessDeleteBoundArguments is passed as a callback, so InitializeModel applies
                // the stored request values to the new model.
                InitializeModel(true, ProcessDeleteBoundArguments, null, null);
				// The page name comes from the screen label looked up by ScreenCode.
				Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode,"TSAProvider Bulk Action"));
            }
            // An Ajax request that fails the credit check or the before-action step gets this
            // EmptyResult, and the failure shows only through the added message.
            ActionResult response= new EmptyResult();
            if(HasCreditsToPerformAction("TSAProviderManagementBulkAction.Delete"))
            {
                // DeleteInternal runs only after both the credit check and the before-action meta
                // action pass. The after-action meta action runs whenever the body has run, even
                // if it did not succeed.
                if (ExecuteBeforeActionMetaAction("Delete"))
                {
                    response= DeleteInternal();
                    ExecuteAfterActionMetaAction("Delete");
                    if (this.IsActionSuccesful())
                    {
                        // The view is credited only after a successful delete, under ScreenCode
                        // plus ".TSAProviderManagementBulkAction.Delete".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".TSAProviderManagementBulkAction.Delete", "TSAProviderManagementBulkAction", "Community" );
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Delete");
                    if (!Request.IsAjaxRequest())
                    {
                        // The controls are filled before the full view is rendered, so the page
                        // can show the failure message with its elements in place.
                        this.InitializeElements();
                        return View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    return View(this.ViewName, Model);
                }
            }            
            return response;
        }

		/// <summary>
        /// Processes bound arguments for Delete.
        /// </summary>
        protected virtual void ProcessDeleteBoundArguments ()
        {
            // Each wrapper is overwritten with the stored argument, null included, so a value left
            // out of the request clears that field. SearchCriteria must already hold a value here,
            // or reading its Value fails.
            Model.SearchCriteria.Value.AllWords2Search.Value = this._deleteAllWords2Search;
            Model.PageNumber.Value = this._deletePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = this._deleteStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = this._deleteEndIdx;
            Model.CurrentPagingStyle.Value = this._deleteCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = this._deleteDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = this._deleteOrderParam;
            Model.SearchExecuted.Value = this._deleteSearchExecuted;
            Model.SearchCriteria.Value.ProviderName.Value = this._deleteProviderName;
            Model.SearchCriteria.Value.ServerURL.Value = this._deleteServerURL;
            Model.SearchCriteria.Value.TimeStampMode.Value = this._deleteTimeStampMode;
        }

        #endregion
    }

}
