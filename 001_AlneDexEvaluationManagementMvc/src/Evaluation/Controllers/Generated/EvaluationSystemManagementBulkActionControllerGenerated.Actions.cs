/*
 * Holds the Delete action of the evaluation-system bulk-action controller and a helper that builds
 * a relative link to the Deactivate action. Delete first copies its bound request arguments into
 * the controller's _delete* fields. When model storage is enabled, it then builds a fresh Delete
 * model and has ProcessDeleteBoundArguments copy those fields into the model's search criteria and
 * paging values. The action runs only after a credit check and a before-action meta step succeed.
 * The link helper reads the same model values back out, so it reflects whatever state the current
 * Model holds when it is called.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    #region Usings
	
	using System;
	using System.Web;
	using System.Text;
	using System.Linq;
	using System.Web.Mvc;
	
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.Translator.Services.Contracts;
	using Fenlalio.ReferenceData.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.ReferenceData.Mvc;
	using Fenlalio.BI.MvcLib;
	
	using AlneDex.Mvc.Marketplace.Common;
    using AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Nomenclature;
    using AlneDex.EvaluationManagement.Services.Contracts.Evaluation.MetaData;
    using AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Abstraction;
    using AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Logic;
	using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.Services.Contracts.Marketplace;
	using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
	using AlneDex.ReferenceData.Mvc;
	using AlneDex.Mvc.Marketplace.Common.Enumerations;
    using AlneDex.EvaluationManagement.Mvc.Common.Enumerations;
    using AlneDex.Mvc.Marketplace.Common.Models;
	using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    
    using AlneDex.EvaluationManagement.Mvc.Evaluation.DataContracts;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkAction.DependentModels;
    using Mapping = AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Mappings.EvaluationSystemManagementBulkActionMapping;

    #endregion

    public abstract partial class EvaluationSystemManagementBulkActionControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationSystemManagementBulkActionModel>
    {
        #region Actions

		#region Nested Actions [Delete]
		
		/// <summary>
		/// Builds the Deactivate link from the current Model's perspective, search criteria, paging
		/// and display state, so the target action can rebuild the same search. Perspective is
		/// written right after the '?' even when it has no value, and AppendFormat renders a null
		/// as an empty string. Each later parameter is added only when its holder (and, for
		/// criteria, SearchCriteria itself) has a value.
		/// </summary>
		protected virtual string GetDeactivateHyperLink()
        {
            var uri = new StringBuilder();

            uri.Append($"Evaluation/EvaluationSystemManagementBulkAction/Deactivate");

            uri.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            bool hasArgsBeenSet = false;
			
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                uri.Append(hasArgsBeenSet ? '?' : '&');

                // The free-text search words are URL-encoded because they may contain spaces or
                // reserved characters; numeric, boolean and enum values are written with their
                // default string form.
                uri.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.Value));
                
                hasArgsBeenSet = false;
            }
			
			if (Model.PageNumber.HasValue)
            {
                uri.Append(hasArgsBeenSet ? '?' : '&');

                uri.AppendFormat("PageNumber={0}", Model.PageNumber);

                hasArgsBeenSet = false;
            }
			
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                uri.Append(hasArgsBeenSet ? '?' : '&');

                uri.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                
                hasArgsBeenSet = false;
            }

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                uri.Append(hasArgsBeenSet ? '?' : '&');

                uri.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                
                hasArgsBeenSet = false;
            }
			
			if (Model.CurrentPagingStyle.HasValue)
            {
                uri.Append(hasArgsBeenSet ? '?' : '&');

                uri.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);

                hasArgsBeenSet = false;
            }
			
			if (Model.DisplayAdvancedParams.HasValue)
            {
                uri.Append(hasArgsBeenSet ? '?' : '&');

                uri.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);

                hasArgsBeenSet = false;
            }

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                uri.Append(hasArgsBeenSet ? '?' : '&');

                uri.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                
                hasArgsBeenSet = false;
            }
			
			if (Model.SearchExecuted.HasValue)
            {
                uri.Append(hasArgsBeenSet ? '?' : '&');

                uri.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);

                hasArgsBeenSet = false;
            }
			
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.TemplateName.HasValue)
            {
                uri.Append(hasArgsBeenSet ? '?' : '&');

                // Template name and description are user text, so they are URL-encoded just like
                // AllWords2Search.
                uri.AppendFormat("TemplateName={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.TemplateName.Value));
                
                hasArgsBeenSet = false;
            }
			
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Description.HasValue)
            {
                uri.Append(hasArgsBeenSet ? '?' : '&');

                uri.AppendFormat("Description={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Description.Value));
                
                hasArgsBeenSet = false;
            }
			
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.TemplateSharingType.HasValue)
            {
                uri.Append(hasArgsBeenSet ? '?' : '&');

                uri.AppendFormat("TemplateSharingType={0}", Model.SearchCriteria.Value.TemplateSharingType);
                
                hasArgsBeenSet = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AssociatedMarketCode.HasValue)
            {
                uri.Append(hasArgsBeenSet ? '?' : '&');

                // Unlike the other string criteria, the market code is written without URL
                // encoding.
                uri.AppendFormat("AssociatedMarketCode={0}", Model.SearchCriteria.Value.AssociatedMarketCode);
                
                hasArgsBeenSet = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
            {
                uri.Append(hasArgsBeenSet ? '?' : '&');

                uri.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
                
                hasArgsBeenSet = false;
            }

			return uri.ToString();
        }
		
		/// <summary>
		/// POST-only entry point whose parameters mirror the query string that
		/// GetDeactivateHyperLink produces, letting a posted search be replayed and acted on. The
		/// result is either DeleteInternal's result or the re-rendered view. An Ajax request whose
		/// credit check or before-action step fails gets an EmptyResult.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Delete(EvaluationSystemManagementBulkActionPerspectiveEnum? perspective, EvaluationSystemManagementBulkActionInitActionEnum? currentInitAction, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, EvaluationSystemSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String templateName, String description, TemplateSharingTypeDataContract? templateSharingType, String associatedMarketCode, BaseStateDataContract? state)
        {
            // The arguments are parked in fields rather than applied directly, because the Model
            // they belong to does not exist yet; ProcessDeleteBoundArguments reads them once it
            // has been built.
            _currentPerspective = perspective;
            _deleteAllWords2Search = allWords2Search;
            _deletePageNumber = pageNumber;
            _deleteStartIdx = startIdx;
            _deleteEndIdx = endIdx;
            _deleteCurrentPagingStyle = currentPagingStyle;
            _deleteDisplayAdvancedParams = displayAdvancedParams;
            _deleteOrderParam = orderParam;
            _deleteSearchExecuted = searchExecuted;
            _deleteTemplateName = templateName;
            _deleteDescription = description;
            _deleteTemplateSharingType = templateSharingType;
            _deleteAssociatedMarketCode = associatedMarketCode;
            _deleteState = state;

			// With model storage disabled the existing Model is kept as is, and the parked
			// arguments are not applied here.
			if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A null perspective falls back to the enum value whose integer is 3; a supplied
                // perspective is passed through unchanged by the cast to int and back.
                Model = new EvaluationSystemManagementBulkActionModel(EvaluationSystemManagementBulkActionInitActionEnum.Delete, (EvaluationSystemManagementBulkActionPerspectiveEnum?)((_currentPerspective.HasValue ? (int)_currentPerspective.Value : 3)));
                AfterModelInstanciation();
                
                // Order matters here: attributes must exist before bound arguments are written
                // into them, and SetModelDefaultValues runs after the request values are in place.
                // The context URL is updated last, so it sees the final model state.
                InitializeModelAttributes();

                // Process bound arguments
                ProcessDeleteBoundArguments();
                SetModelDefaultValues();

                UpdateCurrentContextUrl();
            }
			
            ActionResult returnedView = new EmptyResult();
            // The credit key names this screen's Delete action. Without enough credits nothing is
            // deleted, and the user only gets a message.
            if (HasCreditsToPerformAction("EvaluationSystemManagementBulkAction.Delete"))
            {
                if (ExecuteBeforeActionMetaAction("Delete"))
                {
                    returnedView = DeleteInternal();
                    
                    // The after-action meta step runs whenever DeleteInternal ran, whether or not
                    // it succeeded; only the credit charge below depends on success.
                    ExecuteAfterActionMetaAction("Delete");
					
					if (IsActionSuccesful())
					{
						// Charges the view credit under a key prefixed with ScreenCode, so the
						// same action is counted separately per screen.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.EvaluationSystemManagementBulkAction.Delete", "EvaluationSystemManagementBulkAction", "EvaluationManagement");
					}
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Delete");
                    // Non-Ajax callers need a full page, so the screen elements are initialised
                    // and the current view is rendered with the Model and the failure message.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();

                        returnedView = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();

                    returnedView = View(ViewName, Model);
                }
            }
              
            return returnedView;
        }

        /// <summary>
        /// Writes each parked Delete argument into the matching model holder, including nulls, so a
        /// missing request value clears that criterion rather than keeping an old one. It
        /// dereferences SearchCriteria.Value and each holder with no checks, so it must run only
        /// after the Model and its attributes have been created, as Delete does. Overrides can map
        /// the same fields differently.
        /// </summary>
        protected virtual void ProcessDeleteBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _deleteAllWords2Search;
            		
			// PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted live on the
			// Model itself, not in SearchCriteria, matching where GetDeactivateHyperLink reads
			// them.
			Model.PageNumber.Value = _deletePageNumber;
			
            Model.SearchCriteria.Value.StartIdx.Value = _deleteStartIdx;
			
            Model.SearchCriteria.Value.EndIdx.Value = _deleteEndIdx;
			
			Model.CurrentPagingStyle.Value = _deleteCurrentPagingStyle;
			
			Model.DisplayAdvancedParams.Value = _deleteDisplayAdvancedParams;
			
            Model.SearchCriteria.Value.OrderParam.Value = _deleteOrderParam;
			
			Model.SearchExecuted.Value = _deleteSearchExecuted;
			
			Model.SearchCriteria.Value.TemplateName.Value = _deleteTemplateName;
			
            Model.SearchCriteria.Value.Description.Value = _deleteDescription;
			
            Model.SearchCriteria.Value.TemplateSharingType.Value = _deleteTemplateSharingType;
			
            Model.SearchCriteria.Value.AssociatedMarketCode.Value = _deleteAssociatedMarketCode;
			
            Model.SearchCriteria.Value.State.Value = _deleteState;
			
        }

		#endregion

		#endregion
    }
}
