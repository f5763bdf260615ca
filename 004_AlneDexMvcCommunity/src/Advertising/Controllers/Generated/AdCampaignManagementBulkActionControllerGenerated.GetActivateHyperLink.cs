/*
 * Builds a relative link to the bulk-action Activate endpoint that carries the current model's
 * search and paging state as query parameters, and handles the GET Deactivate action. Deactivate
 * copies its bound arguments into controller fields and parses the four date strings. It then
 * either creates a fresh model or initializes one lazily. The first path calls
 * ProcessDeactivateBoundArguments directly, and the second passes it to InitializeModel as a
 * callback, so the stored fields can reach the model. It then checks available credits and a
 * before-action meta-action, runs DeactivateInternal, and records a credit view action on success.
 */
using System;
using System.Linq;
using System.Text;

using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MetaModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModel;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.Receiver.Services.Contracts;

using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Community.Common.Helpers;

using AlneDex;

using AlneDex.Services.Community.Contracts.Advertising;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdCampaignManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdCampaignManagementBulkActionModel>
    {
        /// <summary>
        /// Reads this.Model, so it must only run after Model has been assigned. Parameters are
        /// appended in a fixed order, and each appears only when its nullable value is set. For
        /// example, with PageNumber 2 and SearchExecuted true and nothing else set, the result is
        /// the path, then "?Perspective=" plus the perspective's string form, then
        /// "&amp;PageNumber=2&amp;SearchExecuted=True".
        /// </summary>
        protected virtual string GetActivateHyperLink()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("Advertising/AdCampaignManagementBulkAction/Activate");
            // Perspective is always written first and opens the query string with '?'. Every later
            // parameter therefore only needs a leading '&'.
            stringBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // This flag starts false and is set back to false in every block. Each ternary below
            // therefore yields '&', which correctly follows the '?' already written for
            // Perspective.
            bool seperator = false;
            // Each SearchCriteria field is guarded by SearchCriteria.HasValue as well. When the
            // criteria are absent, none of their fields are emitted, and the paging and display
            // parameters can still appear.
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue))
            {
                stringBuilder.Append(seperator ? '?' : '&');
                // Free-text values such as this one, Name and OwnerName are passed through
                // Uri.EscapeDataString. A space becomes "%20", and '&' or '=' in the text cannot
                // split the query string.
                stringBuilder.AppendFormat("{0}={1}", "AllWords2Search", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.AllWords2Search)));
                seperator = false;
            }
            // Non-text values like this one are appended unescaped, using AppendFormat's default
            // formatting of the boxed underlying value.
            if (this.Model.PageNumber.HasValue)
            {
                stringBuilder.Append(seperator ? '?' : '&');
                stringBuilder.AppendFormat("{0}={1}", "PageNumber", this.Model.PageNumber);
                seperator = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue))
            {
                stringBuilder.Append(seperator ? '?' : '&');
                stringBuilder.AppendFormat("{0}={1}", "StartIdx", this.Model.SearchCriteria.Value.StartIdx);
                seperator = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue))
            {
                stringBuilder.Append(seperator ? '?' : '&');
                stringBuilder.AppendFormat("{0}={1}", "EndIdx", this.Model.SearchCriteria.Value.EndIdx);
                seperator = false;
            }
            if (this.Model.CurrentPagingStyle.HasValue)
            {
                stringBuilder.Append(seperator ? '?' : '&');
                stringBuilder.AppendFormat("{0}={1}", "CurrentPagingStyle", this.Model.CurrentPagingStyle);
                seperator = false;
            }
            if (this.Model.DisplayAdvancedParams.HasValue)
            {
                stringBuilder.Append(seperator ? '?' : '&');
                stringBuilder.AppendFormat("{0}={1}", "DisplayAdvancedParams", this.Model.DisplayAdvancedParams);
                seperator = false;
            }
            // OrderParam is written with its default string form. For an enum value this is the
            // member name, which the Deactivate action's nullable enum parameter of the same name
            // can bind back.
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue))
            {
                stringBuilder.Append(seperator ? '?' : '&');
                stringBuilder.AppendFormat("{0}={1}", "OrderParam", this.Model.SearchCriteria.Value.OrderParam);
                seperator = false;
            }
            if (this.Model.SearchExecuted.HasValue)
            {
                stringBuilder.Append(seperator ? '?' : '&');
                stringBuilder.AppendFormat("{0}={1}", "SearchExecuted", this.Model.SearchExecuted);
                seperator = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Name.HasValue))
            {
                stringBuilder.Append(seperator ? '?' : '&');
                stringBuilder.AppendFormat("{0}={1}", "Name", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.Name)));
                seperator = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OwnerName.HasValue))
            {
                stringBuilder.Append(seperator ? '?' : '&');
                stringBuilder.AppendFormat("{0}={1}", "OwnerName", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.OwnerName)));
                seperator = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Target.HasValue))
            {
                stringBuilder.Append(seperator ? '?' : '&');
                stringBuilder.AppendFormat("{0}={1}", "Target", this.Model.SearchCriteria.Value.Target);
                seperator = false;
            }
            // The date bounds are formatted with the current culture's default DateTime format.
            // The receiving action parses such strings back with DateTime.TryParse, which also
            // uses the current culture.
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartDateFrom.HasValue))
            {
                stringBuilder.Append(seperator ? '?' : '&');
                stringBuilder.AppendFormat("{0}={1}", "StartDateFrom", this.Model.SearchCriteria.Value.StartDateFrom);
                seperator = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartDateTo.HasValue))
            {
                stringBuilder.Append(seperator ? '?' : '&');
                stringBuilder.AppendFormat("{0}={1}", "StartDateTo", this.Model.SearchCriteria.Value.StartDateTo);
                seperator = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndDateFrom.HasValue))
            {
                stringBuilder.Append(seperator ? '?' : '&');
                stringBuilder.AppendFormat("{0}={1}", "EndDateFrom", this.Model.SearchCriteria.Value.EndDateFrom);
                seperator = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndDateTo.HasValue))
            {
                stringBuilder.Append(seperator ? '?' : '&');
                stringBuilder.AppendFormat("{0}={1}", "EndDateTo", this.Model.SearchCriteria.Value.EndDateTo);
                seperator = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.State.HasValue))
            {
                stringBuilder.Append(seperator ? '?' : '&');
                stringBuilder.AppendFormat("{0}={1}", "State", this.Model.SearchCriteria.Value.State);
                seperator = false;
            }
            // No trailing separator is ever left, because each separator is written only together
            // with its parameter.
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Dates arrive as strings rather than DateTime so that an empty or unparsable value
        /// becomes null instead of failing model binding.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Deactivate(
            System.Nullable<AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionPerspectiveEnum> perspective, 
            System.Nullable<AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionInitActionEnum> currentInitAction, 
            string allWords2Search, 
            System.Nullable<int> pageNumber, 
            System.Nullable<long> startIdx, 
            System.Nullable<long> endIdx, 
            System.Nullable<int> currentPagingStyle, 
            System.Nullable<bool> displayAdvancedParams, 
            System.Nullable<AlneDex.Services.Community.Contracts.Advertising.AdCampaignIndexedSearchOrderParamDataContract> orderParam, 
            System.Nullable<bool> searchExecuted, 
            string name, 
            string ownerName, 
            System.Nullable<AlneDex.Services.Community.Contracts.Advertising.AdCampaignTargetTypeDataContract> target, 
            string startDateFrom, 
            string startDateTo, 
            string endDateFrom, 
            string endDateTo, 
            System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state)
        {
            // The arguments are stored in fields before any model exists.
            // ProcessDeactivateBoundArguments is what later moves them onto the model, so these
            // assignments must come first.
            this._currentPerspective = perspective;
            this._deactivateAllWords2Search = allWords2Search;
            this._deactivatePageNumber = pageNumber;
            this._deactivateStartIdx = startIdx;
            this._deactivateEndIdx = endIdx;
            this._deactivateCurrentPagingStyle = currentPagingStyle;
            this._deactivateDisplayAdvancedParams = displayAdvancedParams;
            this._deactivateOrderParam = orderParam;
            this._deactivateSearchExecuted = searchExecuted;
            this._deactivateName = name;
            this._deactivateOwnerName = ownerName;
            this._deactivateTarget = target;
            // DateTime.TryParse returns false for null, empty or malformed input. In that case the
            // field is explicitly reset to null rather than keeping a value from an earlier call
            // on the same controller instance.
            DateTime tempStartDateFrom;
            if (DateTime.TryParse(startDateFrom, out tempStartDateFrom))
            {
                this._deactivateStartDateFrom = tempStartDateFrom;
            }
            else
            {
                this._deactivateStartDateFrom = default(System.Nullable<System.DateTime>);
            }
            DateTime tempStartDateTo;
            if (DateTime.TryParse(startDateTo, out tempStartDateTo))
            {
                this._deactivateStartDateTo = tempStartDateTo;
            }
            else
            {
                this._deactivateStartDateTo = default(System.Nullable<System.DateTime>);
            }
            DateTime tempEndDateFrom;
            if (DateTime.TryParse(endDateFrom, out tempEndDateFrom))
            {
                this._deactivateEndDateFrom = tempEndDateFrom;
            }
            else
            {
                this._deactivateEndDateFrom = default(System.Nullable<System.DateTime>);
            }
            DateTime tempEndDateTo;
            if (DateTime.TryParse(endDateTo, out tempEndDateTo))
            {
                this._deactivateEndDateTo = tempEndDateTo;
            }
            else
            {
                this._deactivateEndDateTo = default(System.Nullable<System.DateTime>);
            }
            this._deactivateState = state;
            // With model storage enabled, a new model is always built for this request. The hooks
            // run in a fixed order: before-instantiation, construction, after-instantiation,
            // attribute setup, bound-argument processing, defaults, then context URL update.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation() ;
                // The model starts with init action Deactivate. The perspective is the bound one
                // if supplied, and otherwise Deactivate. The round trip through int leaves the
                // enum value unchanged.
                this.Model = new AdCampaignManagementBulkActionModel((AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionInitActionEnum?)AdCampaignManagementBulkActionInitActionEnum.Deactivate, (AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionPerspectiveEnum?)((AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionPerspectiveEnum?)(this._currentPerspective.HasValue ? ((int)this._currentPerspective.Value) : ((int)AdCampaignManagementBulkActionPerspectiveEnum.Deactivate))));
                this.AfterModelInstanciation() ;
                this.InitializeModelAttributes();
                this.ProcessDeactivateBoundArguments();
                // Defaults are applied after the bound arguments have been processed.
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // This branch runs only when storage is disabled and no model exists yet. If storage
            // is disabled but a Model is already present, neither branch runs and that model is
            // used as it is.
            if (((this.ModelStorageEnabled == false) && (this.Model == null)))
            {
                // The perspective defaults to Deactivate here as well, matching the
                // storage-enabled path.
                if ((this._currentPerspective.HasValue == false))
                {
                    this._currentPerspective = (AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionPerspectiveEnum?)AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionPerspectiveEnum.Deactivate;
                }
                this._currentInitAction = (AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionInitActionEnum?)AdCampaignManagementBulkActionInitActionEnum.Deactivate;
                // InitializeModel receives bound-argument processing as a callback instead of it
                // being called afterwards.
                this.InitializeModel(true, () =>
                {
                    this.ProcessDeactivateBoundArguments();
                }, null, null);
                // The page name is looked up as a screen label for the current ScreenCode, with
                // "AdCampaign Bulk Action" as the label key.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, @"AdCampaign Bulk Action"));
            }
            // Stays an EmptyResult when a check fails on an AJAX request, so the client gets no
            // view content, only whatever the added message produces.
            ActionResult actionResult = new EmptyResult();
            // The credit key is "AdCampaignManagementBulkAction.Deactivate". If credits are
            // lacking, neither the meta-actions nor DeactivateInternal run.
            if (this.HasCreditsToPerformAction("AdCampaignManagementBulkAction.Deactivate"))
            {
                // A false result from the before-action meta-action prevents both the work and the
                // after-action meta-action.
                if (this.ExecuteBeforeActionMetaAction(@"Deactivate"))
                {
                    actionResult = this.DeactivateInternal() ;
                    this.ExecuteAfterActionMetaAction(@"Deactivate");
                    // Credit is recorded only when the action reports success. The key here is
                    // prefixed with ScreenCode, unlike the key used for the credit check.
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdCampaignManagementBulkAction.Deactivate", "AdCampaignManagementBulkAction", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage(@"Deactivate");
                    // Non-AJAX callers get the full view re-rendered with the current model, after
                    // InitializeElements prepares what the view needs.
                    if (Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {

                // Mirrors the meta-action failure branch: a message is added, and for non-AJAX
                // requests only, the view is re-rendered.
                this.AddCreditsInsufficientMessage();
                if (Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
    }
}
