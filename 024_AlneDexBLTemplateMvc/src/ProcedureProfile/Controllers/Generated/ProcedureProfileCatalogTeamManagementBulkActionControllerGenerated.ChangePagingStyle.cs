/*
 * Three request handlers for one screen's search list share one flow: store their request
 * arguments in per-action fields, copy those fields into the model, then run the matching Internal
 * method only if the caller has credits and the before-action meta action agrees. When the model
 * comes from storage, the arguments are applied straight away. Otherwise a new model is built and
 * the copy method is passed to InitializeModel as a delegate. A successful run records a credited
 * view. A non-Ajax request that fails either gate gets the full view re-rendered, and an Ajax
 * request gets an empty result.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Translations;
using Fenlalio.CommonLibrary.Storage;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	public abstract partial class ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementBulkActionModel>
	{

		/// <summary>
		/// Applies the posted search and paging state to the model, then runs
		/// ChangePagingStyleInternal, which builds the response.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
		public ActionResult ChangePagingStyle(
			ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum? perspective, ProcedureProfileCatalogTeamManagementBulkActionInitActionEnum? currentInitAction, 
			string catalogName, int? catalogVersion, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ProcedureTeamIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, 
			string name, string description, BaseStateDataContract? state, ProcedureOriginSideDataContract? originSide, bool? teamDefault)
		{
			// Set before either model branch, so the perspective is already in place if
			// InitializeModel runs below.
			_currentPerspective = perspective;

			//bound arguments
 			_changePagingStyleCatalogName = catalogName;
			// The arguments go into fields rather than straight into the model because the model
			// may not exist yet. ProcessChangePagingStyleBoundArguments reads these fields later,
			// whichever branch runs.
			_changePagingStyleCatalogVersion = catalogVersion;
			_changePagingStyleAllWords2Search = allWords2Search;
			_changePagingStylePageNumber = pageNumber;
			_changePagingStyleStartIdx = startIdx;
			_changePagingStyleEndIdx = endIdx;
			_changePagingStyleCurrentPagingStyle = currentPagingStyle;
			_changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
			_changePagingStyleOrderParam = orderParam;
			_changePagingStyleSearchExecuted = searchExecuted;
			_changePagingStyleName = name;
			_changePagingStyleDescription = description;
			_changePagingStyleState = state;
			_changePagingStyleOriginSide = originSide;
			_changePagingStyleTeamDefault = teamDefault;

            // With model storage on, the model is used directly, and the arguments are written to
            // it before UpdateCurrentContextUrl is called.
            if(ModelStorageEnabled)
            {
                ProcessChangePagingStyleBoundArguments();

                UpdateCurrentContextUrl();
            }

            // Runs only when storage is off and there is no model yet. If storage is off but a
            // model already exists, neither branch copies the bound arguments.
            if(!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                // Set before InitializeModel, so the init action is in place during model
                // creation.
                _currentInitAction = currentInitAction;
                // The copy method is handed over as a delegate instead of being called here. Model
                // is null at this point, and that method dereferences Model.SearchCriteria.
                InitializeModel(false, new Action(ProcessChangePagingStyleBoundArguments));
                // Relies on InitializeModel having created Model. The label text is looked up per
                // ScreenCode.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Team Bulk Action"));
            }

			// Stays an EmptyResult only for an Ajax request that fails the credit check or the
			// before-action meta action.
			ActionResult __actionResult = new EmptyResult();

            // The credit check key is "ControllerScreen.Action" without ScreenCode, while the
            // credit charged on success below is prefixed with ScreenCode.
            if(HasCreditsToPerformAction("ProcedureProfileCatalogTeamManagementBulkAction.ChangePagingStyle"))
            {
                if(ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
				    // The after-action meta action runs once Internal returns, whether or not the
				    // action succeeded.
				    __actionResult = ChangePagingStyleInternal();
                    ExecuteAfterActionMetaAction("ChangePagingStyle");

                    // Credits are recorded only for a successful action, so a failed Internal run
                    // does not add a view credit.
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileCatalogTeamManagementBulkAction.ChangePagingStyle", "ProcedureProfileCatalogTeamManagementBulkAction", "BusinessLine");
                    }
                }else
                {
                    // The failure message is added before the view is built, so a non-Ajax
                    // re-render can show it.
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if(!Request.IsAjaxRequest())
                    {
                        // InitializeElements is called before View, so the re-rendered page gets
                        // its elements for the current model.
                        InitializeElements();
                        __actionResult = View(ViewName, Model);
                    }
                }
            }else
            {
                // Same fallback as a failed meta action. Ajax callers get only the message and an
                // EmptyResult.
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        __actionResult = View(ViewName, Model);
                    }
            }

            return __actionResult;
		}

		/// <summary>
		/// Copies every stored ChangePagingStyle argument into the model, overwriting whatever was
		/// there, including with null. For example, a request without pageNumber sets
		/// Model.PageNumber.Value to null. PageNumber, CurrentPagingStyle, DisplayAdvancedParams
		/// and SearchExecuted go on the model itself. The other eleven go into
		/// Model.SearchCriteria.Value, so both Model and SearchCriteria.Value must be non-null.
		/// Being virtual, a subclass can change the mapping for both the direct call and the
		/// InitializeModel callback.
		/// </summary>
		protected virtual void ProcessChangePagingStyleBoundArguments()
		{
			// Arguments defined in action ChangePagingStyle of type AcceptVerbsAttribute
			
				// Arguments defined in group SearchCriteria
            
				// Argument CatalogName
                
                Model.SearchCriteria.Value.CatalogName.Value = _changePagingStyleCatalogName;
            
				// Argument CatalogVersion
                
                Model.SearchCriteria.Value.CatalogVersion.Value = _changePagingStyleCatalogVersion;
            
				// Argument AllWords2Search
                
                Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
            
				// Argument PageNumber
                Model.PageNumber.Value = _changePagingStylePageNumber;
            
				// Argument StartIdx
                
                Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
            
				// Argument EndIdx
                
                Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
            
				// Argument CurrentPagingStyle
                Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
            
				// Argument DisplayAdvancedParams
                Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
            
				// Argument OrderParam
                
                Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
            
				// Argument SearchExecuted
                Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
            
        
				// Arguments defined in group SearchCriteria
            
				// Argument Name
                
                Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
            
				// Argument Description
                
                Model.SearchCriteria.Value.Description.Value = _changePagingStyleDescription;
            
				// Argument State
                
                Model.SearchCriteria.Value.State.Value = _changePagingStyleState;
            
				// Argument OriginSide
                
                Model.SearchCriteria.Value.OriginSide.Value = _changePagingStyleOriginSide;
            
				// Argument TeamDefault
                
                Model.SearchCriteria.Value.TeamDefault.Value = _changePagingStyleTeamDefault;
        }


		/// <summary>
		/// Takes the same argument set as ChangePagingStyle and follows the same flow, with its own
		/// fields and ResultListGoToPageInternal. It differs only in setting
		/// AvoidCallingInitTransaction when it has to build a new model.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Post | HttpVerbs.Get)]
		public ActionResult ResultListGoToPage(
			ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum? perspective, ProcedureProfileCatalogTeamManagementBulkActionInitActionEnum? currentInitAction, 
			string catalogName, int? catalogVersion, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ProcedureTeamIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, 
			string name, string description, BaseStateDataContract? state, ProcedureOriginSideDataContract? originSide, bool? teamDefault)
		{
			// Stored first, as in ChangePagingStyle, so it is in place for model creation.
			_currentPerspective = perspective;

			//bound arguments
 			_resultListGoToPageCatalogName = catalogName;
			// This action has its own fields, separate from the ChangePagingStyle fields, so each
			// copy method reads only the arguments of its own request.
			_resultListGoToPageCatalogVersion = catalogVersion;
			_resultListGoToPageAllWords2Search = allWords2Search;
			_resultListGoToPagePageNumber = pageNumber;
			_resultListGoToPageStartIdx = startIdx;
			_resultListGoToPageEndIdx = endIdx;
			_resultListGoToPageCurrentPagingStyle = currentPagingStyle;
			_resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
			_resultListGoToPageOrderParam = orderParam;
			_resultListGoToPageSearchExecuted = searchExecuted;
			_resultListGoToPageName = name;
			_resultListGoToPageDescription = description;
			_resultListGoToPageState = state;
			_resultListGoToPageOriginSide = originSide;
			_resultListGoToPageTeamDefault = teamDefault;

            // With storage on, the arguments are applied before UpdateCurrentContextUrl is called,
            // as in the other actions.
            if(ModelStorageEnabled)
            {
                ProcessResultListGoToPageBoundArguments();

                UpdateCurrentContextUrl();
            }

            // When storage is off and a model already exists, these arguments are not applied.
            if(!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                // Of the three actions, only this one sets AvoidCallingInitTransaction. It is set
                // before InitializeModel so the flag is in effect while the model is built.
                _currentInitAction = currentInitAction;AvoidCallingInitTransaction = true;
                // As above, the copy method is passed as a delegate because Model is still null
                // here.
                InitializeModel(false, new Action(ProcessResultListGoToPageBoundArguments));
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Team Bulk Action"));
            }

			// Replaced by the Internal result when both gates pass. Otherwise it stays empty
			// unless the request is not Ajax.
			ActionResult __actionResult = new EmptyResult();

            // The credit key has no ScreenCode prefix, unlike the credit charged on success.
            if(HasCreditsToPerformAction("ProcedureProfileCatalogTeamManagementBulkAction.ResultListGoToPage"))
            {
                if(ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
				    __actionResult = ResultListGoToPageInternal();
                    ExecuteAfterActionMetaAction("ResultListGoToPage");

                    if(IsActionSuccesful())
                    {
                        // Called only after IsActionSuccesful, with the ScreenCode-prefixed action
                        // key, the controller screen name and "BusinessLine".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileCatalogTeamManagementBulkAction.ResultListGoToPage", "ProcedureProfileCatalogTeamManagementBulkAction", "BusinessLine");
                    }
                }else
                {
                    // For a non-Ajax request, the page is rebuilt from the current model so this
                    // message is shown.
                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        __actionResult = View(ViewName, Model);
                    }
                }
            }else
            {
                // A caller without credits never reaches ResultListGoToPageInternal or the
                // after-action meta action.
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        __actionResult = View(ViewName, Model);
                    }
            }

            return __actionResult;
		}

		/// <summary>
		/// The same one-to-one mapping as ProcessChangePagingStyleBoundArguments, reading the
		/// ResultListGoToPage fields. Null arguments clear the matching model values, and
		/// Model.SearchCriteria.Value must already exist.
		/// </summary>
		protected virtual void ProcessResultListGoToPageBoundArguments()
		{
			// Arguments defined in action ResultListGoToPage of type AcceptVerbsAttribute
			
				// Arguments defined in group SearchCriteria
            
				// Argument CatalogName
                
                Model.SearchCriteria.Value.CatalogName.Value = _resultListGoToPageCatalogName;
            
				// Argument CatalogVersion
                
                Model.SearchCriteria.Value.CatalogVersion.Value = _resultListGoToPageCatalogVersion;
            
				// Argument AllWords2Search
                
                Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            
				// Argument PageNumber
                Model.PageNumber.Value = _resultListGoToPagePageNumber;
            
				// Argument StartIdx
                
                Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            
				// Argument EndIdx
                
                Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            
				// Argument CurrentPagingStyle
                Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            
				// Argument DisplayAdvancedParams
                Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            
				// Argument OrderParam
                
                Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            
				// Argument SearchExecuted
                Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            
        
				// Arguments defined in group SearchCriteria
            
				// Argument Name
                
                Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
            
				// Argument Description
                
                Model.SearchCriteria.Value.Description.Value = _resultListGoToPageDescription;
            
				// Argument State
                
                Model.SearchCriteria.Value.State.Value = _resultListGoToPageState;
            
				// Argument OriginSide
                
                Model.SearchCriteria.Value.OriginSide.Value = _resultListGoToPageOriginSide;
            
				// Argument TeamDefault
                
                Model.SearchCriteria.Value.TeamDefault.Value = _resultListGoToPageTeamDefault;
        }


		/// <summary>
		/// Takes only the perspective, the init action, the catalog name and the catalog version.
		/// Otherwise it follows the same credit and meta-action flow and returns whatever
		/// ResetSearchAjaxInternal produces.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Post | HttpVerbs.Get)]
		public ActionResult ResetSearchAjax(
			ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum? perspective, ProcedureProfileCatalogTeamManagementBulkActionInitActionEnum? currentInitAction, 
			string catalogName, int? catalogVersion)
		{
			// Stored before the model branches, as in the other two actions.
			_currentPerspective = perspective;

			//bound arguments
 			_resetSearchAjaxCatalogName = catalogName;
			// Only the catalog name and version are kept for ResetSearchAjaxInternal.
			_resetSearchAjaxCatalogVersion = catalogVersion;

            // With storage on, the two catalog arguments are applied before
            // UpdateCurrentContextUrl is called.
            if(ModelStorageEnabled)
            {
                ProcessResetSearchAjaxBoundArguments();

                UpdateCurrentContextUrl();
            }

            if(!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                _currentInitAction = currentInitAction;
                // Model is null here, so the copy method goes in as a delegate, and
                // AvoidCallingInitTransaction is not set for this action.
                InitializeModel(false, new Action(ProcessResetSearchAjaxBoundArguments));
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Team Bulk Action"));
            }

			ActionResult __actionResult = new EmptyResult();

            // The same gating as the other actions, keyed by this action's name.
            if(HasCreditsToPerformAction("ProcedureProfileCatalogTeamManagementBulkAction.ResetSearchAjax"))
            {
                if(ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
				    __actionResult = ResetSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("ResetSearchAjax");

                    // The view credit is charged only when the Internal call reports success.
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileCatalogTeamManagementBulkAction.ResetSearchAjax", "ProcedureProfileCatalogTeamManagementBulkAction", "BusinessLine");
                    }
                }else
                {
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    // Although the action is named for Ajax, a non-Ajax request that fails a gate
                    // still gets the full view re-rendered.
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        __actionResult = View(ViewName, Model);
                    }
                }
            }else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        __actionResult = View(ViewName, Model);
                    }
            }

            // For an Ajax request that fails a gate, this is the EmptyResult from the start of the
            // method.
            return __actionResult;
		}

    }
}
