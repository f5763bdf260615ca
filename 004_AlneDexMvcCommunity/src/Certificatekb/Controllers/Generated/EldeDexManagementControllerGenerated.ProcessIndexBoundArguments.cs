/*
 * Turns request arguments into model state for a paged, filterable log search screen, and turns
 * that state back into a link. ProcessIndexBoundArguments copies index arguments held in
 * controller fields onto the model. GetIndexHyperLink does the reverse: it writes the model's
 * perspective, paging and filter values into a relative query-string URL, which GetHyperLink
 * returns only for the Index init action. GetPageId and GetPackageId map the current perspective
 * to fixed identifiers. ChangePagingStyle stores its arguments in fields and prepares a model,
 * then runs the credit check, the before-action hook, the internal action, the after-action hook
 * and the credit charge in that order.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Community.Certificatekb.Models;
    using System;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    
    public abstract partial class EldeDexManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.EldeDexManagementModel>
    {
        /// <summary>
        ///  ProcessIndexBoundArguments
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // The perspective is overwritten only when one was supplied, so a request without it
            // keeps the model's existing perspective; every assignment after this one runs
            // unconditionally.
            if ((_givenPerspective.HasValue))
            {
                Model.CurrentPerspective = _givenPerspective.Value;
            }
            // These lines read SearchCriteria.Value without checking HasValue, so the model and
            // its search criteria must already exist before this method is called.
            Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
            Model.PageNumber.Value = _indexPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
            Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
            Model.SearchExecuted.Value = _indexSearchExecuted;
            Model.SearchCriteria.Value.UserDisplayName.Value = _indexUserDisplayName;
            Model.SearchCriteria.Value.DocumentType.Value = _indexDocumentType;
            Model.SearchCriteria.Value.DocumentReference.Value = _indexDocumentReference;
            Model.SearchCriteria.Value.DocumentUniqueIdentifier.Value = _indexDocumentUniqueIdentifier;
            Model.SearchCriteria.Value.LogDateFrom.Value = _indexLogDateFrom;
            Model.SearchCriteria.Value.LogDateTo.Value = _indexLogDateTo;
            Model.SearchCriteria.Value.ActionType.Value = _indexActionType;
            Model.SearchCriteria.Value.ActionDescription.Value = _indexActionDescription;
        }
        /// <summary>
        /// Builds the link from the model alone, not from the _index fields, so it reflects
        /// whatever state the model holds at the moment of the call.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Certificatekb/EldeDexManagement/Index");
            // Perspective is always written, right after the '?'. Every later parameter is
            // therefore appended with '&' while alreadyAppended stays false. For example, a model
            // with perspective Logging and page 2 yields
            // "Certificatekb/EldeDexManagement/Index?Perspective=Logging&PageNumber=2".
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            Boolean alreadyAppended = false;
            // A search-criteria field is written only when both the criteria object and that field
            // hold a value, so unset filters are left out of the link. Values are written with
            // their default ToString formatting, and free-text values are URL-encoded.
            if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue))
            {
                sb.Append(alreadyAppended ? '?' : '&');
                sb.AppendFormat("{0}={1}", "AllWords2Search", HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.AllWords2Search)));
                alreadyAppended = false;
            }
            // PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted sit
            // directly on the model, so they are written whenever they hold a value, even when
            // SearchCriteria is empty. The parameter order in the link always follows the order of
            // these blocks, whichever filters are set.
            if ((Model.PageNumber.HasValue))
            {
                sb.Append(alreadyAppended ? '?' : '&');
                sb.AppendFormat("{0}={1}", "PageNumber", this.Model.PageNumber);
                alreadyAppended = false;
            }
            if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue))
            {
                sb.Append(alreadyAppended ? '?' : '&');
                sb.AppendFormat("{0}={1}", "StartIdx", this.Model.SearchCriteria.Value.StartIdx);
                alreadyAppended = false;
            }
            if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue))
            {
                sb.Append(alreadyAppended ? '?' : '&');
                sb.AppendFormat("{0}={1}", "EndIdx", this.Model.SearchCriteria.Value.EndIdx);
                alreadyAppended = false;
            }
            if ((Model.CurrentPagingStyle.HasValue))
            {
                sb.Append(alreadyAppended ? '?' : '&');
                sb.AppendFormat("{0}={1}", "CurrentPagingStyle", this.Model.CurrentPagingStyle);
                alreadyAppended = false;
            }
            if ((Model.DisplayAdvancedParams.HasValue))
            {
                sb.Append(alreadyAppended ? '?' : '&');
                sb.AppendFormat("{0}={1}", "DisplayAdvancedParams", this.Model.DisplayAdvancedParams);
                alreadyAppended = false;
            }
            if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue))
            {
                sb.Append(alreadyAppended ? '?' : '&');
                sb.AppendFormat("{0}={1}", "OrderParam", this.Model.SearchCriteria.Value.OrderParam);
                alreadyAppended = false;
            }
            if ((Model.SearchExecuted.HasValue))
            {
                sb.Append(alreadyAppended ? '?' : '&');
                sb.AppendFormat("{0}={1}", "SearchExecuted", this.Model.SearchExecuted);
                alreadyAppended = false;
            }
            if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.UserDisplayName.HasValue))
            {
                sb.Append(alreadyAppended ? '?' : '&');
                sb.AppendFormat("{0}={1}", "UserDisplayName", HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.UserDisplayName)));
                alreadyAppended = false;
            }
            if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.DocumentType.HasValue))
            {
                sb.Append(alreadyAppended ? '?' : '&');
                sb.AppendFormat("{0}={1}", "DocumentType", this.Model.SearchCriteria.Value.DocumentType);
                alreadyAppended = false;
            }
            if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.DocumentReference.HasValue))
            {
                sb.Append(alreadyAppended ? '?' : '&');
                sb.AppendFormat("{0}={1}", "DocumentReference", HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.DocumentReference)));
                alreadyAppended = false;
            }
            if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.DocumentUniqueIdentifier.HasValue))
            {
                sb.Append(alreadyAppended ? '?' : '&');
                sb.AppendFormat("{0}={1}", "DocumentUniqueIdentifier", HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.DocumentUniqueIdentifier)));
                alreadyAppended = false;
            }
            if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.LogDateFrom.HasValue))
            {
                sb.Append(alreadyAppended ? '?' : '&');
                sb.AppendFormat("{0}={1}", "LogDateFrom", this.Model.SearchCriteria.Value.LogDateFrom);
                alreadyAppended = false;
            }
            if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.LogDateTo.HasValue))
            {
                sb.Append(alreadyAppended ? '?' : '&');
                sb.AppendFormat("{0}={1}", "LogDateTo", this.Model.SearchCriteria.Value.LogDateTo);
                alreadyAppended = false;
            }
            if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ActionType.HasValue))
            {
                sb.Append(alreadyAppended ? '?' : '&');
                sb.AppendFormat("{0}={1}", "ActionType", this.Model.SearchCriteria.Value.ActionType);
                alreadyAppended = false;
            }
            if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ActionDescription.HasValue))
            {
                sb.Append(alreadyAppended ? '?' : '&');
                sb.AppendFormat("{0}={1}", "ActionDescription", HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.ActionDescription)));
                alreadyAppended = false;
            }
            // With no optional value set, the result is just the path followed by the Perspective
            // parameter.
            return sb.ToString();
        }
        protected override string GetHyperLink()
        {
            // Returns null when there is no model or when the init action is anything other than
            // Index, so callers must cope with a missing link.
            string retValue = null;
            if (Model != null )
            {
                if (Model.InitAction == EldeDexManagementInitActionEnum.Index)
                {
                    retValue = GetIndexHyperLink();
                }
            }
            return retValue;
        }
        protected override bool IsMvcManagement()
        {
            // Always true for this controller, whatever the model or request state.
            return true;
        }
        /// <summary>
        /// Get a Page ID based on the currently displayed perspective.
        /// </summary>
        protected override string GetPageId()
        {
            // Unlike GetPackageId, a missing model falls back to the Default perspective's
            // identifier. A model whose perspective is none of the three listed values yields
            // null.
            string retValue = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == EldeDexManagementPerspectiveEnum.Default)
                {
                    retValue = "12001659";
                }
                else if (Model.CurrentPerspective == EldeDexManagementPerspectiveEnum.MostRecent)
                {
                    retValue = "12001668";
                }
                else if (Model.CurrentPerspective == EldeDexManagementPerspectiveEnum.All)
                {
                    retValue = "12001677";
                }
            }
            else
            {
                retValue = "12001659";
            }
            return retValue;
        }

         protected override string GetPackageId()
        {
            // For each of the three listed perspectives, the package identifier is
            // "certificatekb." followed by the matching value from GetPageId. A null model or an
            // unlisted perspective gives null here, with no fallback.
            string retValue = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == EldeDexManagementPerspectiveEnum.Default)
                {
                    retValue = "certificatekb.12001659";
                }
                else if (Model.CurrentPerspective == EldeDexManagementPerspectiveEnum.MostRecent)
                {
                    retValue = "certificatekb.12001668";
                }
                else if (Model.CurrentPerspective == EldeDexManagementPerspectiveEnum.All)
                {
                    retValue = "certificatekb.12001677";
                }
            }
            return retValue;
        }
        
        /// <summary>
        ///  Action for changing the displayed paging style
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(EldeDexManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Certificatekb.EldeDexLoggingSearchOrderParamDataContract? orderParam, bool? searchExecuted, string userDisplayName, Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.DocumentTypeDataContract? documentType, string documentReference, string documentUniqueIdentifier, string logDateFrom, string logDateTo, AlneDex.Services.Community.Contracts.Certificatekb.ActionTypeLoggingDataContract? actionType, string actionDescription)
        {
            // given arguments
            this._currentPerspective = perspective;
            // Each argument is stored in a field so that ProcessChangePagingStyleBoundArguments
            // can read it, whether that method runs directly below or through the callback given
            // to InitializeModel.
            this._changePagingStyleAllWords2Search = allWords2Search;
            this._changePagingStylePageNumber = pageNumber;
            this._changePagingStyleStartIdx = startIdx;
            this._changePagingStyleEndIdx = endIdx;
            this._changePagingStyleCurrentPagingStyle = currentPagingStyle;
            this._changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            this._changePagingStyleOrderParam = orderParam;
            this._changePagingStyleSearchExecuted = searchExecuted;
            this._changePagingStyleUserDisplayName = userDisplayName;
            this._changePagingStyleDocumentType = documentType;
            this._changePagingStyleDocumentReference = documentReference;
            this._changePagingStyleDocumentUniqueIdentifier = documentUniqueIdentifier;
            DateTime tempLogDateFrom;
            // Dates arrive as strings and are parsed with DateTime.TryParse under the current
            // culture. A null, empty or unparseable value stores null rather than failing the
            // request.
            if (DateTime.TryParse(logDateFrom, out tempLogDateFrom))
            {
                this._changePagingStyleLogDateFrom = tempLogDateFrom;
            }
            else
            {
                this._changePagingStyleLogDateFrom = null;
            }
            DateTime tempLogDateTo;
            // The upper bound follows the same rule. The two dates are parsed independently, so
            // one can be null while the other is set, and this method does not compare them.
            if (DateTime.TryParse(logDateTo, out tempLogDateTo))
            {
                this._changePagingStyleLogDateTo = tempLogDateTo;
            }
            else
            {
                this._changePagingStyleLogDateTo = null;
            }
            this._changePagingStyleActionType = actionType;
            this._changePagingStyleActionDescription = actionDescription;

            // setup model and data for multiple requests
            if (ModelStorageEnabled)
            {
                // Processing comes first, so UpdateCurrentContextUrl runs only after the bound
                // arguments have been applied.
                ProcessChangePagingStyleBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            // set invalid screen state data for unsaved forms
            if (!ModelStorageEnabled && Model == null)
            {
                // Reached only when model storage is off and no model exists. When storage is off
                // but a model already exists, neither this block nor the one above processes the
                // bound arguments.
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }

                // The model is built with ProcessChangePagingStyleBoundArguments as a callback.
                // The page name is set afterwards because Model is only available once
                // InitializeModel has returned.
                this.InitializeModel(false, ProcessChangePagingStyleBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Certificate Authority Data Visualizer"));
            }

            // EmptyResult is the fallback, so an AJAX request that fails the credit or
            // before-action check gets an empty result; only non-AJAX requests redisplay the view.
            ActionResult retValue = new EmptyResult();
            // The checks run in a fixed order: credits first, then the before-action hook. The
            // internal action runs only when both pass.
            if (HasCreditsToPerformAction("EldeDexManagement.ChangePagingStyle") == true)
            {
                // execute beforeAction
                if (ExecuteBeforeActionMetaAction("ChangePagingStyle") == true)
                {
                    // The after-action hook runs whenever the internal action returns, whether or
                    // not it succeeded; only the credit charge below depends on success.
                    retValue = ChangePagingStyleInternal();

                    // execute afterAction
                    ExecuteAfterActionMetaAction("ChangePagingStyle");

                    // Credits are charged only when the action reports success, so a failed paging
                    // change costs nothing. The usage key is the screen code followed by
                    // ".EldeDexManagement.ChangePagingStyle".
                    if (IsActionSuccesful() == true)
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Concat(this.ScreenCode, ".EldeDexManagement.ChangePagingStyle"), "EldeDexManagement", "Community");
                    }
                }
                else
                {
                    // if the beforeAction failed we need to rediplay the [Create,Edit] form with the model we had

                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if (Request.IsAjaxRequest() == false)
                    {
                        // Elements are initialized before the view is rendered, and the view
                        // reuses the current Model, so the form is redisplayed with the values it
                        // already held.
                        InitializeElements();
                        retValue = View(ViewName, Model);
                    }

                }
            }
            else
            {
                // Insufficient credits skip both hooks and the internal action entirely. The
                // message is added for AJAX and non-AJAX requests alike, but only non-AJAX
                // requests get the view back.
                AddCreditsInsufficientMessage();
                if (Request.IsAjaxRequest() == false)
                {
                    InitializeElements();
                    retValue = View(ViewName, Model);
                }
            }

            // Holds the internal action's result on the success path, the redisplayed view for a
            // non-AJAX failure, or the EmptyResult otherwise.
            return retValue;
        }
    }
}

#pragma warning restore 1591
