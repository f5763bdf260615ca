/*
 * Builds the query-string link for the bulk Delete action, and picks the link, page identifier and
 * package identifier that match the model's current init action or perspective. GetHyperLink
 * dispatches on Model.InitAction to GetDeleteHyperLink or its Activate and Deactivate
 * counterparts, while GetPageId and GetPackageId map Model.CurrentPerspective to fixed identifier
 * strings. ChangePagingStyle receives the search and paging state as action arguments and stores
 * them in instance fields. When model storage is enabled, it copies them into Model through
 * ProcessChangePagingStyleBoundArguments before refreshing the context URL. It then runs the real
 * work only after a credit check and a before-action hook, and charges a view credit only on
 * success.
 */
using System;
using System.Web.Mvc;
using System.Text;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.EvaluationManagement.Services.Contracts.EvaluationManagement;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Services.Marketplace.Contracts.Contracting;
using AlneDex.Mvc.Marketplace.Contracting.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.ReferenceData.Mvc.Client.Models.Generated;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated;
using AlneDex.EvaluationManagement.Mvc.Evaluation.ViewModels.Generated;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
                            
	public abstract partial class EvaluationSystemManagementBulkActionControllerGenerated : EvaluationManagementManagementControllerBase< EvaluationSystemManagementBulkActionModel >
	{
        # region GetDialogHyperLink Method

        /// <summary>
        /// Returns a relative URL to the Delete action that carries the current search, paging and
        /// display state. Perspective is always the first pair and opens the query with '?'. Every
        /// other pair is optional and is left out entirely when its value is absent.
        /// </summary>
        protected virtual string GetDeleteHyperLink( )
        {
            // The URL is built in a StringBuilder because up to fourteen pairs may be appended one
            // after another.
            var url = new StringBuilder();

            // Append controller/action to URL
            url.Append(@"Evaluation/EvaluationSystemManagementBulkAction/Delete");

            // Append all parameters
            var urlParamsExist = false;
            // Free-text values such as AllWords2Search, TemplateName and Description are URL
            // encoded, so '&' or '=' in them does not change how the query string splits.
            url.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // A search-criteria field is emitted only when SearchCriteria itself has a value and
            // that field has one too. The cast to the generated query-parameters model exposes the
            // typed fields, and the same cast is repeated for each field below.
            if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).AllWords2Search.HasValue) {
                // urlParamsExist starts false and every block sets it back to false, so this
                // always appends '&'. That separator fits because the Perspective pair has already
                // opened the query with '?'.
                url.Append(urlParamsExist ? '?' : '&');
                url.AppendFormat("{0}={1}", "AllWords2Search", Uri.EscapeDataString(Convert.ToString(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).AllWords2Search)));
                urlParamsExist = false; 
            }
            // Paging and display fields sit directly on Model rather than in SearchCriteria, so
            // they need only their own HasValue check. Example: with only PageNumber set, the
            // result is
            // Evaluation/EvaluationSystemManagementBulkAction/Delete?Perspective=...&PageNumber=...
            // and has no other keys.
            if (Model.PageNumber.HasValue) {
                url.Append(urlParamsExist ? '?' : '&');
                url.AppendFormat("{0}={1}", "PageNumber", Model.PageNumber);
                urlParamsExist = false; 
            }
            // StartIdx and EndIdx are checked separately, so a link can carry one bound without
            // the other.
            if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).StartIdx.HasValue) {
                url.Append(urlParamsExist ? '?' : '&');
                url.AppendFormat("{0}={1}", "StartIdx", ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).StartIdx);
                urlParamsExist = false; 
            }
            if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).EndIdx.HasValue) {
                url.Append(urlParamsExist ? '?' : '&');
                url.AppendFormat("{0}={1}", "EndIdx", ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).EndIdx);
                urlParamsExist = false; 
            }
            // CurrentPagingStyle is written with its default formatting and no escaping, like the
            // other integer, boolean and enum-typed pairs in this method.
            if (Model.CurrentPagingStyle.HasValue) {
                url.Append(urlParamsExist ? '?' : '&');
                url.AppendFormat("{0}={1}", "CurrentPagingStyle", Model.CurrentPagingStyle);
                urlParamsExist = false; 
            }
            if (Model.DisplayAdvancedParams.HasValue) {
                url.Append(urlParamsExist ? '?' : '&');
                url.AppendFormat("{0}={1}", "DisplayAdvancedParams", Model.DisplayAdvancedParams);
                urlParamsExist = false; 
            }
            if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).OrderParam.HasValue) {
                url.Append(urlParamsExist ? '?' : '&');
                url.AppendFormat("{0}={1}", "OrderParam", ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).OrderParam);
                urlParamsExist = false; 
            }
            if (Model.SearchExecuted.HasValue) {
                url.Append(urlParamsExist ? '?' : '&');
                url.AppendFormat("{0}={1}", "SearchExecuted", Model.SearchExecuted);
                urlParamsExist = false; 
            }
            if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).TemplateName.HasValue) {
                url.Append(urlParamsExist ? '?' : '&');
                url.AppendFormat("{0}={1}", "TemplateName", Uri.EscapeDataString(Convert.ToString(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).TemplateName)));
                urlParamsExist = false; 
            }
            if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).Description.HasValue) {
                url.Append(urlParamsExist ? '?' : '&');
                url.AppendFormat("{0}={1}", "Description", Uri.EscapeDataString(Convert.ToString(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).Description)));
                urlParamsExist = false; 
            }
            if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).TemplateSharingType.HasValue) {
                url.Append(urlParamsExist ? '?' : '&');
                url.AppendFormat("{0}={1}", "TemplateSharingType", ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).TemplateSharingType);
                urlParamsExist = false; 
            }
            if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).AssociatedMarketCode.HasValue) {
                url.Append(urlParamsExist ? '?' : '&');
                url.AppendFormat("{0}={1}", "AssociatedMarketCode", ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).AssociatedMarketCode);
                urlParamsExist = false; 
            }
            // The pairs appear in the same order and under the same key names as
            // ChangePagingStyle's parameters, from AllWords2Search to State. MVC model binding
            // matches such keys by name without regard to case.
            if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).State.HasValue) {
                url.Append(urlParamsExist ? '?' : '&');
                url.AppendFormat("{0}={1}", "State", ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).State);
                urlParamsExist = false; 
            }

            // The result is a relative path with no leading slash.
            return url.ToString();
        }

		# endregion


        # region backwards compatibiltiy
        # region GetHyperLink Method
        /// <summary>
        /// Selects the link for the bulk action named by Model.InitAction. It returns null when
        /// Model is null or when InitAction matches none of Activate, Deactivate or Delete.
        /// </summary>
        protected override string GetHyperLink()
        {
            string returnValue = null;
            if( Model != null )
            {
                if( Model.InitAction == EvaluationSystemManagementBulkActionInitActionEnum.Activate )
                {
                    returnValue = GetActivateHyperLink( );
                }
                else if( Model.InitAction == EvaluationSystemManagementBulkActionInitActionEnum.Deactivate )
                {
                    returnValue = GetDeactivateHyperLink( );
                }
                else if( Model.InitAction == EvaluationSystemManagementBulkActionInitActionEnum.Delete )
                {
                    returnValue = GetDeleteHyperLink( );
                }
            }
            // Callers get null, not an empty string, when no branch matched.
            return returnValue;
        }
        # endregion

        # region GetPageId Method
        /// <summary>
        /// Maps the current perspective to a fixed page identifier string. A null Model falls back
        /// to the Search identifier, but a non-null Model with an unmatched perspective yields
        /// null.
        /// </summary>
        protected override string GetPageId()
        {
            string returnValue = null;
            if( Model != null )
            {
                if( Model.CurrentPerspective == EvaluationSystemManagementBulkActionPerspectiveEnum.Search )
                {
                    returnValue = "25000155";
                }
                else if( Model.CurrentPerspective == EvaluationSystemManagementBulkActionPerspectiveEnum.Activate )
                {
                    returnValue = "25000164";
                }
                else if( Model.CurrentPerspective == EvaluationSystemManagementBulkActionPerspectiveEnum.Deactivate )
                {
                    returnValue = "25000173";
                }
                else if( Model.CurrentPerspective == EvaluationSystemManagementBulkActionPerspectiveEnum.Delete )
                {
                    returnValue = "25000182";
                }
            }
            else
            {
                returnValue = "25000155";
            }
            // Example: a Delete perspective returns "25000182", and a null Model returns
            // "25000155".
            return returnValue;
        }
        # endregion

        # region GetPackageId Method
        /// <summary>
        /// Package identifiers are the page identifiers with "evaluation." in front. Unlike
        /// GetPageId, a null Model gives null here rather than the Search value, so the two methods
        /// disagree in that case.
        /// </summary>
        protected override string GetPackageId()
        {
            string returnValue = null;
            if( Model != null )
            {
                if( Model.CurrentPerspective == EvaluationSystemManagementBulkActionPerspectiveEnum.Search )
                {
                    returnValue = "evaluation.25000155";
                }
                else if( Model.CurrentPerspective == EvaluationSystemManagementBulkActionPerspectiveEnum.Activate )
                {
                    returnValue = "evaluation.25000164";
                }
                else if( Model.CurrentPerspective == EvaluationSystemManagementBulkActionPerspectiveEnum.Deactivate )
                {
                    returnValue = "evaluation.25000173";
                }
                else if( Model.CurrentPerspective == EvaluationSystemManagementBulkActionPerspectiveEnum.Delete )
                {
                    returnValue = "evaluation.25000182";
                }
            }
            // Example: a Search perspective returns "evaluation.25000155", while a null Model
            // returns null.
            return returnValue;
        }
        # endregion
        # endregion

        # region Change paging style
        /// <summary>
        /// Accepts both GET and POST. Each argument is bound by name from the request, and any
        /// argument absent from the request arrives as null.
        /// </summary>
        [AcceptVerbs( HttpVerbs.Post | HttpVerbs.Get )]
        public ActionResult ChangePagingStyle(
EvaluationSystemManagementBulkActionPerspectiveEnum? perspective, EvaluationSystemManagementBulkActionInitActionEnum? currentInitAction, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, EvaluationSystemSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String templateName, String description, TemplateSharingTypeDataContract? templateSharingType, String associatedMarketCode, BaseStateDataContract? state)
        {
            // Every argument is copied to a field first, so
            // ProcessChangePagingStyleBoundArguments, which takes no parameters, and any override
            // of it can read them.
            _currentPerspective = perspective;
            _changePagingStyleAllWords2Search = allWords2Search;
            _changePagingStyleAssociatedMarketCode = associatedMarketCode;
            _changePagingStyleCurrentPagingStyle = currentPagingStyle;
            _changePagingStyleDescription = description;
            _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            _changePagingStyleEndIdx = endIdx;
            _changePagingStyleOrderParam = orderParam;
            _changePagingStylePageNumber = pageNumber;
            _changePagingStyleSearchExecuted = searchExecuted;
            _changePagingStyleStartIdx = startIdx;
            _changePagingStyleState = state;
            _changePagingStyleTemplateName = templateName;
            _changePagingStyleTemplateSharingType = templateSharingType;
            
            // The arguments are pushed into Model only when model storage is enabled. Otherwise
            // Model keeps the state it already had, and only the fields change.
            if( ModelStorageEnabled )
            {
                ProcessChangePagingStyleBoundArguments( );
                
                // This call comes after the copy, so anything it reads from Model already includes
                // the new arguments.
                UpdateCurrentContextUrl( );
            }

            // EmptyResult is the fallback. An AJAX request that fails the credit or before-action
            // check gets an empty response, plus the message added below.
            ActionResult returnActionResult = new EmptyResult();
            // The credit check comes first. Without enough credits, neither meta action nor
            // ChangePagingStyleInternal runs.
            if( HasCreditsToPerformAction( "EvaluationSystemManagementBulkAction.ChangePagingStyle" ) )
            {
                 // A false return from the before-action hook skips both the internal action and
                 // the after-action hook.
                 if( ExecuteBeforeActionMetaAction( "ChangePagingStyle" ) ) 
                 {
                     returnActionResult = ChangePagingStyleInternal( );
                     // The after-action hook runs whenever the internal action returns, before
                     // success is checked.
                     ExecuteAfterActionMetaAction( "ChangePagingStyle" );

                     if( IsActionSuccesful( ) ) 
                     {
      		            // A view credit is charged only after a successful action, under a code
      		            // built from ScreenCode followed by the action's qualified name.
      		            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSystemManagementBulkAction.ChangePagingStyle", "EvaluationSystemManagementBulkAction", "EvaluationManagement");
                     }
                 }
                 else
                 {
                     // After the failure message is added, non-AJAX callers get the full view
                     // redrawn with freshly initialized elements, so the message is shown. AJAX
                     // callers keep the EmptyResult.
                     AddExecuteBeforeActionFailedMessage( "ChangePagingStyle" );
                     // Handle non AJAX calls
                     if( !Request.IsAjaxRequest() ) 
                     {
                        // Initialize elements in the View model
                        InitializeElements();

                        // Force a redraw of the screen
                        returnActionResult = View( ViewName, Model );
                     }
                 }
            }
            else
            {
                // Handled the same way as a failed before-action hook, but with the
                // insufficient-credits message.
                AddCreditsInsufficientMessage( );
                // Handle non AJAX calls
                if( !Request.IsAjaxRequest() ) 
                {
                    // Initialize elements in the View model
                    InitializeElements();

                    // Force a redraw of the screen
                    returnActionResult = View( ViewName, Model );
                }
            }
            return returnActionResult;
        }
        
        /// <summary>
        /// Writes each stored argument into its matching Model or SearchCriteria field. The
        /// assignments are unconditional, so an argument that was absent from the request
        /// overwrites its field with null instead of leaving the old value in place.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments(
)
        {
            ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).AllWords2Search.Value = _changePagingStyleAllWords2Search;
            // PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted sit
            // directly on Model, while the rest go through the cast SearchCriteria. This is the
            // same split used when building the Delete link.
            Model.PageNumber.Value = _changePagingStylePageNumber;
            ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).StartIdx.Value = _changePagingStyleStartIdx;
            ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).EndIdx.Value = _changePagingStyleEndIdx;
            Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
            ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).OrderParam.Value = _changePagingStyleOrderParam;
            Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
            ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).TemplateName.Value = _changePagingStyleTemplateName;
            ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).Description.Value = _changePagingStyleDescription;
            ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).TemplateSharingType.Value = _changePagingStyleTemplateSharingType;
            ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).AssociatedMarketCode.Value = _changePagingStyleAssociatedMarketCode;
            ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).State.Value = _changePagingStyleState;
        }
 		# endregion
	
	}
}
