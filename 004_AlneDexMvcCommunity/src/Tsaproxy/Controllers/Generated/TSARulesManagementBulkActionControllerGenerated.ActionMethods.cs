/*
 * Supplies the Delete POST action for the TSA rules bulk-action screen and a helper that builds a
 * Deactivate link from the current model state. Delete first stores its request arguments in
 * controller fields. It then either builds a new model or has the base class initialize one, and
 * on both paths ProcessDeleteBoundArguments copies those fields into the model. The actual work is
 * gated by a credit check and a before-action hook, after which DeleteInternal and the
 * after-action hook run, and credits are charged only on success. Failure paths add a message and
 * re-render the screen view, except for Ajax requests, which get an empty result.
 */
using System;
using System.Linq;
using System.Text;

using System.Web.Mvc;
using System.Web.Routing;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Base;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Messaging;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.UI;

using Fenlalio.CommonLibrary.MvcBase.Controls;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

using Fenlalio.CommonLibrary.MvcLib.Data;
using Fenlalio.CommonLibrary.MvcBase.Base;

using AlneDex.Mvc.Community.Models.Base;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Mvc.Community.Tsaproxy.Views;
using AlneDex.Services.Community.Contracts.Tsaproxy;


namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    /// <summary>
    /// Generated abstract class which provides action methods for controller 'TSARulesManagementBulkActionController'. Each action
    ///  method should take care of fetching data based on its specified parameters, build supported screen models and render appropriate views.
    /// </summary>
    public abstract partial class TSARulesManagementBulkActionControllerGenerated : CommunityManagementControllerBase<TSARulesManagementBulkActionModel>
    {
        #region Static Constructor
        #endregion

        #region Constructors
        #endregion

        #region Implemented Interfaces
        #endregion

        #region Action Methods 

        /// <summary>
        /// Builds a relative Deactivate link that carries the current perspective and every search,
        /// paging and ordering value that has one. Values are written as formatted; the text
        /// criteria are URL-encoded here.
        /// </summary>
        protected virtual string GetDeactivateHyperLink()
        {
            StringBuilder hyperLink = new StringBuilder();

            hyperLink.Append("Tsaproxy/TSARulesManagementBulkAction/Deactivate");
            // Perspective is always written first, opens the query string with '?', and is not
            // escaped.
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // The flag starts false and every block below sets it back to false, so the ternary
            // always yields '&' and each optional parameter follows Perspective as "&Key=value".
            // With only PageNumber and Name set, the link reads
            // ".../Deactivate?Perspective=<perspective>&PageNumber=<page>&Name=<escaped name>".
            bool firstParamAdded = false;


            // Each search-criteria block tests the outer SearchCriteria wrapper before reading its
            // Value, so a missing criteria object skips the parameter instead of dereferencing it.
            // A null from Convert.ToString becomes an empty string, so EscapeDataString is never
            // handed null.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                hyperLink.Append(firstParamAdded ? '?' : '&');
                hyperLink.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search) ?? string.Empty));
                firstParamAdded = false;
            }


            // Non-text values go through AppendFormat without escaping, so their formatted text
            // lands in the link as it is.
            if (Model.PageNumber.HasValue)
            {
                hyperLink.Append(firstParamAdded ? '?' : '&');
                hyperLink.AppendFormat("PageNumber={0}", Model.PageNumber);
                firstParamAdded = false;
            }


            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                hyperLink.Append(firstParamAdded ? '?' : '&');
                hyperLink.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                firstParamAdded = false;
            }


            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                hyperLink.Append(firstParamAdded ? '?' : '&');
                hyperLink.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                firstParamAdded = false;
            }


            if (Model.CurrentPagingStyle.HasValue)
            {
                hyperLink.Append(firstParamAdded ? '?' : '&');
                hyperLink.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                firstParamAdded = false;
            }


            if (Model.DisplayAdvancedParams.HasValue)
            {
                hyperLink.Append(firstParamAdded ? '?' : '&');
                hyperLink.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                firstParamAdded = false;
            }


            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                hyperLink.Append(firstParamAdded ? '?' : '&');
                hyperLink.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                firstParamAdded = false;
            }


            if (Model.SearchExecuted.HasValue)
            {
                hyperLink.Append(firstParamAdded ? '?' : '&');
                hyperLink.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                firstParamAdded = false;
            }


            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
            {
                hyperLink.Append(firstParamAdded ? '?' : '&');
                hyperLink.AppendFormat("Name={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Name) ?? string.Empty));
                firstParamAdded = false;
            }


            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Provider.HasValue)
            {
                hyperLink.Append(firstParamAdded ? '?' : '&');
                hyperLink.AppendFormat("Provider={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Provider) ?? string.Empty));
                firstParamAdded = false;
            }


            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EventUniqueId.HasValue)
            {
                hyperLink.Append(firstParamAdded ? '?' : '&');
                hyperLink.AppendFormat("EventUniqueId={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.EventUniqueId) ?? string.Empty));
                firstParamAdded = false;
            }


            // Parameter order in the link is fixed by the order of the blocks above, not by the
            // order in which values were set.
            return hyperLink.ToString();
        }

        /// <summary>
        /// Action method that will process all HTTP requests of type 'POST' for action 'Delete'. To access this method please use the following hyperlink: 
        /// <para>Example: <a href="Tsaproxy/TSARulesManagementBulkAction/Delete">Tsaproxy/TSARulesManagementBulkAction/Delete</a>.</para>
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Delete(TSARulesManagementBulkActionPerspectiveEnum? perspective, TSARulesManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, TSARuleIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string provider, string eventUniqueId)
        {
            // Arguments are parked in fields because ProcessDeleteBoundArguments takes no
            // parameters and is also invoked as a callback from InitializeModel. They must be
            // assigned before either model path below runs.
            this._currentPerspective = perspective;
            this._deleteAllWords2Search = allWords2Search;
            this._deletePageNumber = pageNumber;
            this._deleteStartIdx = startIdx;
            this._deleteEndIdx = endIdx;
            this._deleteCurrentPagingStyle = currentPagingStyle;
            this._deleteDisplayAdvancedParams = displayAdvancedParams;
            this._deleteOrderParam = orderParam;
            this._deleteSearchExecuted = searchExecuted;
            this._deleteName = name;
            this._deleteProvider = provider;
            this._deleteEventUniqueId = eventUniqueId;




            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // With model storage on, a new model is built on every call, with init action
                // Delete and the perspective falling back to Delete when none was posted.
                Model = new TSARulesManagementBulkActionModel( (TSARulesManagementBulkActionInitActionEnum?)TSARulesManagementBulkActionInitActionEnum.Delete, (TSARulesManagementBulkActionPerspectiveEnum?)(this._currentPerspective.HasValue ? this._currentPerspective.Value : TSARulesManagementBulkActionPerspectiveEnum.Delete)); 
                AfterModelInstanciation();

                // Attribute initialization runs first, then the posted arguments are copied, then
                // default values are applied, and only then is the context URL updated from the
                // finished model.
                InitializeModelAttributes();
                ProcessDeleteBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            // Reached only when storage is off and no model exists yet. If storage is off and a
            // model is already present, the posted arguments are not copied into it.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    this._currentPerspective = TSARulesManagementBulkActionPerspectiveEnum.Delete;
                }

                // Both fields are set before InitializeModel so that it builds the model for the
                // Delete action, with ProcessDeleteBoundArguments passed in to bind the arguments.
                this._currentInitAction = TSARulesManagementBulkActionInitActionEnum.Delete;
                InitializeModel(true, ProcessDeleteBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "TSARule Bulk Action"));

            }

            // This stays the result when a check below fails on an Ajax request, so such a request
            // gets an empty response with only the added message.
            ActionResult result = new EmptyResult();

            // The credit check uses the key "TSARulesManagementBulkAction.Delete" without the
            // screen code. The charge further down prefixes ScreenCode.
            if (HasCreditsToPerformAction("TSARulesManagementBulkAction.Delete"))
            {
                if (ExecuteBeforeActionMetaAction("Delete"))
                {
                    result = DeleteInternal();
                    // The after-action hook runs whether or not DeleteInternal succeeded. Only the
                    // credit charge depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("Delete");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TSARulesManagementBulkAction.Delete", "TSARulesManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Delete");
                    // A normal request re-renders the current view with the existing model after
                    // InitializeElements. The Delete action itself is not performed.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Gets/Sets the arguments of action method Delete. This method could be overridden in derived classes
        /// and its purpose is to bind the action method parameters, in case the model could not be recovered.
        /// </summary>
        protected virtual void ProcessDeleteBoundArguments()
        {

            // Every stored argument is written, null included, so an argument that was not posted
            // clears the matching model value. Model and Model.SearchCriteria.Value must already
            // exist, and Delete must have filled the fields earlier in the same request. The
            // perspective is not touched here.
            Model.SearchCriteria.Value.AllWords2Search.Value = this._deleteAllWords2Search;
            Model.PageNumber.Value = this._deletePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = this._deleteStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = this._deleteEndIdx;
            Model.CurrentPagingStyle.Value = this._deleteCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = this._deleteDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = this._deleteOrderParam;
            Model.SearchExecuted.Value = this._deleteSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = this._deleteName;
            Model.SearchCriteria.Value.Provider.Value = this._deleteProvider;
            Model.SearchCriteria.Value.EventUniqueId.Value = this._deleteEventUniqueId;

        }

        #endregion
    }

}
