namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    using Fenlalio.CommonLibrary.MvcBase.Models;
    

    using AlneDex.BLTemplate.Services.Contracts;

    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Document;


  
    public abstract partial class ProcedureProfileCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogManagementBulkActionModel>

    {
        #region Abstracts

        /// <summary>
        /// Inactivates the Procedure Profile Catalog
        /// </summary>
        /// <param name="perspective"></param>
        /// <param name="currentInitAction"></param>
        /// <param name="allWords2Search"></param>
        /// <param name="pageNumber"></param>
        /// <param name="startIdx"></param>
        /// <param name="endIdx"></param>
        /// <param name="currentPagingStyle"></param>
        /// <param name="displayAdvancedParams"></param>
        /// <param name="orderParam"></param>
        /// <param name="searchExecuted"></param>
        /// <param name="name"></param>
        /// <param name="state"></param>
        /// <param name="catalogVersion"></param>
        /// <param name="documentsCatalogVersion"></param>
        /// <param name="createDateFrom"></param>
        /// <param name="createDateTo"></param>
        /// <returns>
        // Involved Screens/Controllers:
        // ProcedureProfileManagement/ProcedureProfileCatalogManagementBulkAction
        //   Credit Management = >YES
        /// </returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public  ActionResult Inactivate(ProcedureProfileCatalogManagementBulkActionPerspectiveEnum? perspective, 
			ProcedureProfileCatalogManagementBulkActionInitActionEnum? currentInitAction, 
			string allWords2Search, 
			int? pageNumber, 
			long? startIdx, 
			long? endIdx, 
			int? currentPagingStyle, 
			bool? displayAdvancedParams, 
			 AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchOrderParamDataContract? orderParam, 
			bool? searchExecuted, 
			string name, 
			AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract? state, 
			int? catalogVersion, 
			int? documentsCatalogVersion, 
			string createDateFrom, 
			string createDateTo)
        {
            // All request values are stored on the controller before any model is built, because
            // ProcessInactivateBoundArguments reads these fields and may be called later as a
            // callback from InitializeModel.
            this._currentPerspective = perspective;
			
            // Keep request data in local variable (this._inactivateAllWords2Search), since Request.Form cannot be accessed for RenderElement.
            this._inactivateAllWords2Search = allWords2Search;
            
            // Keep request data in local variable (this._inactivatePageNumber), since Request.Form cannot be accessed for RenderElement.
            this._inactivatePageNumber = pageNumber;
            
            // Keep request data in local variable (this._inactivateStartIdx), since Request.Form cannot be accessed for RenderElement.
            this._inactivateStartIdx = startIdx;
            
            // Keep request data in local variable (this._inactivateEndIdx), since Request.Form cannot be accessed for RenderElement.
            this._inactivateEndIdx = endIdx;
            
            // Keep request data in local variable (this._inactivateCurrentPagingStyle), since Request.Form cannot be accessed for RenderElement.
            this._inactivateCurrentPagingStyle = currentPagingStyle;
            
            // Keep request data in local variable (this._inactivateDisplayAdvancedParams), since Request.Form cannot be accessed for RenderElement.
            this._inactivateDisplayAdvancedParams = displayAdvancedParams;
            
            // Keep request data in local variable (this._inactivateOrderParam), since Request.Form cannot be accessed for RenderElement.
            this._inactivateOrderParam = orderParam;
            
            // Keep request data in local variable (this._inactivateSearchExecuted), since Request.Form cannot be accessed for RenderElement.
            this._inactivateSearchExecuted = searchExecuted;
            
            // Keep request data in local variable (this._inactivateName), since Request.Form cannot be accessed for RenderElement.
            this._inactivateName = name;
            
            // Keep request data in local variable (this._inactivateState), since Request.Form cannot be accessed for RenderElement.
            this._inactivateState = state;
            
            // Keep request data in local variable (this._inactivateCatalogVersion), since Request.Form cannot be accessed for RenderElement.
            this._inactivateCatalogVersion = catalogVersion;
            
            // Keep request data in local variable (this._inactivateDocumentsCatalogVersion), since Request.Form cannot be accessed for RenderElement.
            this._inactivateDocumentsCatalogVersion = documentsCatalogVersion;
            
            // Keep request data in local variable (this._inactivateCreateDateFrom), since Request.Form cannot be accessed for RenderElement.
            {
            	DateTime _inactivateCreateDateFromConverted;
                // TryParse uses the current culture, so the same date text can parse differently
                // per user locale; empty, null or unparsable text leaves the filter unset instead
                // of failing the request.
                if (DateTime.TryParse(createDateFrom, out _inactivateCreateDateFromConverted))
                {
                    this._inactivateCreateDateFrom = _inactivateCreateDateFromConverted;
                }
                else
                {
                    this._inactivateCreateDateFrom = null;
                }
            }
            
            // Keep request data in local variable (this._inactivateCreateDateTo), since Request.Form cannot be accessed for RenderElement.
            {
            	// Same rule as CreateDateFrom: bad or missing input becomes null, so the upper
            	// date bound is dropped rather than rejected.
            	DateTime _inactivateCreateDateToConverted;
                if (DateTime.TryParse(createDateTo, out _inactivateCreateDateToConverted))
                {
                    this._inactivateCreateDateTo = _inactivateCreateDateToConverted;
                }
                else
                {
                    this._inactivateCreateDateTo = null;
                }
            }
            

            // Initialization of the model instance.
            if (this.ModelStorageEnabled)
            {
            	// The hooks bracket the constructor so derived controllers can prepare state
            	// before the model exists and adjust it right after.
            	BeforeModelInstanciation();
                // A null perspective falls back to Inactivate, so the model is always built with a
                // concrete perspective even when the request omits it.
                Model = new ProcedureProfileCatalogManagementBulkActionModel(ProcedureProfileCatalogManagementBulkActionInitActionEnum.Inactivate, (ProcedureProfileCatalogManagementBulkActionPerspectiveEnum)((_currentPerspective !=  null) ? _currentPerspective :  ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Inactivate));
                AfterModelInstanciation();
                
                // It is necessary to initialize default attributes defined in the Model constructor.
                InitializeModelAttributes();
                
                // For non null parameters of the <<ACTION>> in case the Model has not been stored in the Session (e.g. on a browser refresh).
				// In this self - modelling action, verifies if the model can be initialized without recovering it from session.
                ProcessInactivateBoundArguments();
                
                // Sets all other default values defined in the Model constructor in the .Merge() objects.
                SetModelDefaultValues();
                
                // Updates the current url related to the screen if it has been invoked with a context id.
                UpdateCurrentContextUrl();
            }

            // If it was not possible to recovery the model from session and no set action was executed, then the model is still null.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                // In this branch the perspective is defaulted on the field itself, unlike the
                // storage branch which only defaults it inside the constructor call.
                if(_currentPerspective == null)
                {
                    _currentPerspective = ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Inactivate;
                }
                // The init action is forced to Inactivate whatever currentInitAction was sent;
                // that parameter is not read anywhere in this action.
                _currentInitAction = ProcedureProfileCatalogManagementBulkActionInitActionEnum.Inactivate;

                // If no arguments are set or is not able to recover the model from the Session -> initialize with clean model.
                InitializeModel(true, ProcessInactivateBoundArguments, null, null);

                // The page title is set only when the model is built from scratch here; the
                // storage branch relies on its own initialization for it.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Profile Catalog Bulk Action"));
            }  
			
            // By default this is the action implementation.
            ActionResult result = new EmptyResult();
            
            // The credit check runs before the before-action meta action, so a user without
            // credits never triggers it or InactivateInternal.
            bool hasCredits = HasCreditsToPerformAction("ProcedureProfileCatalogManagementBulkAction.Inactivate");

            if (hasCredits == true)
            {
                if (this.ExecuteBeforeActionMetaAction("Inactivate"))
                {
                    // Perform the action implementation.
                    result = InactivateInternal();

                    // Finish with the after action execution.
                    this.ExecuteAfterActionMetaAction("Inactivate");

                    // Only a successful action is charged; a cancelled, failed or credit-less
                    // request never reaches the credit call.
                    if (IsActionSuccesful() == true)
                    {
                        //Credit Management
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileCatalogManagementBulkAction.Inactivate", "ProcedureProfileCatalogManagementBulkAction", "BusinessLine");
                    }
                }
                else
                {
                    // Action canceled.
                    AddExecuteBeforeActionFailedMessage("Inactivate");
                    // On AJAX requests the result stays an EmptyResult, so the client gets no view
                    // and must pick up the failure message another way.
                    if (Request.IsAjaxRequest() == false)
                    {
                        // Screen elements must be initialized before the view is rendered, or the
                        // redisplayed screen would lack them.
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // The same view redisplay as a cancelled action is used, so the user stays on the
                // screen with the search criteria preserved.
                AddCreditsInsufficientMessage();
                if (Request.IsAjaxRequest() == false)
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            // Returns an EmptyResult unless InactivateInternal or a redisplay replaced it.
            return result;
            
        }
        
        // This method process the defined custom hidden parameters that configure the Model's instance.
        protected virtual void ProcessInactivateBoundArguments()
        {
            // Copies the values captured in Inactivate into the model. It must run after the model
            // exists and after InitializeModelAttributes, or the constructor defaults would
            // overwrite these search and paging values.
            Model.SearchCriteria.Value.AllWords2Search.Value = _inactivateAllWords2Search;
            // Null request values are copied as null as well, so any criterion absent from the
            // query string is cleared on the model rather than kept.
            Model.PageNumber.Value = _inactivatePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _inactivateStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _inactivateEndIdx;
            Model.CurrentPagingStyle.Value = _inactivateCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _inactivateDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _inactivateOrderParam;
            Model.SearchExecuted.Value = _inactivateSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _inactivateName;
            Model.SearchCriteria.Value.State.Value = _inactivateState;
            Model.SearchCriteria.Value.CatalogVersion.Value = _inactivateCatalogVersion;
            Model.SearchCriteria.Value.DocumentsCatalogVersion.Value = _inactivateDocumentsCatalogVersion;
            Model.SearchCriteria.Value.CreateDateFrom.Value = _inactivateCreateDateFrom;
            Model.SearchCriteria.Value.CreateDateTo.Value = _inactivateCreateDateTo;
        }
        #endregion        		
    }
}
