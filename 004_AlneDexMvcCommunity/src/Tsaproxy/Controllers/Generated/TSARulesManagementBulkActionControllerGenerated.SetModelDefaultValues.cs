/*
 * Prepares the model for a bulk-action screen over TSA rules and handles two actions on it: an
 * initial GET activation and a PDF print post. Activate keeps its query arguments in fields. It
 * then builds the model in one of two ways: directly when model storage is enabled, or through
 * InitializeModel with ProcessActivateBoundArguments as a callback. Model setup must run in this
 * order: InitializeModelAttributes creates SearchCriteria and the node collections,
 * ProcessActivateBoundArguments writes the arguments into them, and SetModelDefaultValues fills
 * what is still unset. Both actions then run the same sequence: a credit check, a before-action
 * meta action, the internal action and an after-action meta action.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Services.Community.Contracts.Tsaproxy;

using AlneDex.Mvc.Community.Tsaproxy.Models;

using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSARulesManagementBulkActionControllerGenerated : CommunityManagementControllerBase<TSARulesManagementBulkActionModel>
	{
        #region Set model default values
        /// <summary>
        /// Each field is written only when its HasValue is false, so a value already present stays.
        /// For example, a PageNumber already holding 3 keeps 3, and an unset one becomes 0.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if(!Model.CustomSearchMode.HasValue)
            {
                Model.CustomSearchMode.Value = false;
            }
            
            if(!Model.CurrentPagingStyle.HasValue)
            {
                Model.CurrentPagingStyle.Value = 0;
            }
            
            if(!Model.SearchExecuted.HasValue)
            {
                Model.SearchExecuted.Value = false;
            }
            
            if(!Model.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = false;
            }
            
            if(!Model.StartIndex.HasValue)
            {
                Model.StartIndex.Value = 1;
            }
            
            if(!Model.EndIndex.HasValue)
            {
                // With StartIndex at 1, the first page covers rows 1 to the configured page size,
                // so a setting of 20 gives rows 1 to 20. int.Parse throws if the
                // DefaultGridPageSize setting is missing or not a number.
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            
            if(!Model.PageNumber.HasValue)
            {
                Model.PageNumber.Value = 0;
            }
            
            // This dereferences SearchCriteria.Value, so InitializeModelAttributes must already
            // have created it.
            if(!Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                Model.SearchCriteria.Value.OrderParam.Value = TSARuleIndexedSearchOrderParamDataContract.name_ASC;
            }
            
        }
        #endregion

        #region Initialize bound model attributes to special construct objects (list - initialized, string/class/int/.. - value = new ...)
        /// <summary>
        /// Replaces SearchCriteria and the three node collections with new, empty instances,
        /// discarding any earlier content. It must run before ProcessActivateBoundArguments and
        /// SetModelDefaultValues, which both write into SearchCriteria.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.SearchCriteria.Value = new TSARuleIndexedSearchQueryParametersModel();
Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
Model.CustomQueryResult.Value.InitializeChildNodes();

Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
Model.CustomQueryColumns.Value.InitializeChildNodes();

Model.TSARulesSelected.Value = new NodeBase<Int64ValueNode>();
Model.TSARulesSelected.Value.InitializeChildNodes();

            
        }
        #endregion

        #region PrintPDF
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // When storage is off and no model exists yet, a model is built first so the posted
            // form data has something to be applied to.
            if(!ModelStorageEnabled && Model == null)
            {
                InitializeModel(); //first initialization (non-cached)
            }
            
            // Posted form values are copied onto the model's value nodes before the action runs,
            // so PrintPDFInternal sees the submitted state.
            UpdateValueNodes(frmData); 
                
            MainFormUpdateReferenceDataVersionNorm();
            



            ActionResult returnValue = new EmptyResult();

            
            // The action key passed here, "TSARulesManagementBulkAction.PrintPDF", is the key that
            // gates the action.
            if (HasCreditsToPerformAction("TSARulesManagementBulkAction.PrintPDF"))
            {
                if (ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    returnValue = PrintPDFInternal(frmData);
                    
                    
                    // The after-action meta action runs whatever the internal action returned. The
                    // credit view below is recorded only when IsActionSuccesful reports success.
                    base.ExecuteAfterActionMetaAction("PrintPDF");
                    

                    
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TSARulesManagementBulkAction.PrintPDF", "TSARulesManagementBulkAction", "Community");
                    }
                }
                else
                {
                    base.AddExecuteBeforeActionFailedMessage("PrintPDF");

                    // For AJAX requests only the message is added and the EmptyResult is returned.
                    // A full request re-renders the screen's view instead.
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnValue = View(ViewName, Model);
                    }
                }
            }
            else
            {
                base.AddCreditsInsufficientMessage();

                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnValue = View(ViewName, Model);
                }
            }
            
            return returnValue;
        }
        
        /// <summary>
        /// By default this only re-renders the screen's view with the current model. Derived
        /// classes can override it to produce the actual output.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
		#endregion

		#region On initially loaded (default) access
        [AcceptVerbs(HttpVerbs.Get)] 
        public ActionResult Activate(TSARulesManagementBulkActionPerspectiveEnum? perspective, TSARulesManagementBulkActionInitActionEnum? currentInitAction, 
string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, TSARuleIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string provider, string eventUniqueId)
        {
            // The arguments are kept in fields because ProcessActivateBoundArguments takes no
            // parameters and may be called back later from InitializeModel.
            _currentPerspective = perspective;
            

            
_activateAllWords2Search = allWords2Search;
_activatePageNumber = pageNumber;
_activateStartIdx = startIdx;
_activateEndIdx = endIdx;
_activateCurrentPagingStyle = currentPagingStyle;
_activateDisplayAdvancedParams = displayAdvancedParams;
_activateOrderParam = orderParam;
_activateSearchExecuted = searchExecuted;
_activateName = name;
_activateProvider = provider;
_activateEventUniqueId = eventUniqueId;
			
			if (ModelStorageEnabled)
            {
				BeforeModelInstanciation();
                // When no perspective is given, the Activate perspective is used.
                Model = new TSARulesManagementBulkActionModel(TSARulesManagementBulkActionInitActionEnum.Activate, (TSARulesManagementBulkActionPerspectiveEnum?) (_currentPerspective.HasValue ? _currentPerspective.Value : TSARulesManagementBulkActionPerspectiveEnum.Activate));
				AfterModelInstanciation();
				
                InitializeModelAttributes();
                ProcessActivateBoundArguments();
                SetModelDefaultValues();


                UpdateCurrentContextUrl();
            }
            
            // This branch and the one above exclude each other, since the first requires
            // ModelStorageEnabled. Without storage, a model is built only when none exists yet.
            if(!ModelStorageEnabled && Model == null)
            {
                if(!_currentPerspective.HasValue)
                {
                    _currentPerspective = TSARulesManagementBulkActionPerspectiveEnum.Activate;
                }
                
                // CreateModel reads _currentInitAction and _currentPerspective, so both must be
                // set before InitializeModel is called.
                _currentInitAction = TSARulesManagementBulkActionInitActionEnum.Activate;
                InitializeModel(true, ProcessActivateBoundArguments);
                // The page name comes from the screen label lookup for ScreenCode, with "TSARule
                // Bulk Action" passed as the text. It is set only in this branch, not in the
                // storage branch.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "TSARule Bulk Action"));
            }

            ActionResult returnValue = new EmptyResult();
            
            // Same credit, meta-action and view fallback sequence as PrintPDF, keyed on
            // "TSARulesManagementBulkAction.Activate".
            if (HasCreditsToPerformAction("TSARulesManagementBulkAction.Activate"))
            {
                if (ExecuteBeforeActionMetaAction("Activate"))
                {
                    returnValue = ActivateInternal();
                    
                    
                    base.ExecuteAfterActionMetaAction("Activate");
                    

                    
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TSARulesManagementBulkAction.Activate", "TSARulesManagementBulkAction", "Community");
                    }
                }
                else
                {
                    base.AddExecuteBeforeActionFailedMessage("Activate");

                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnValue = View(ViewName, Model);
                    }
                }
            }
            else
            {
                base.AddCreditsInsufficientMessage();

                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnValue = View(ViewName, Model);
                }
            }
            
            return returnValue;
        }

        /// <summary>
        /// Every stored argument is copied, null ones included, and overwrites the target value.
        /// startIdx and endIdx go into SearchCriteria.StartIdx and EndIdx, not into the model's
        /// StartIndex and EndIndex.
        /// </summary>
        protected virtual void ProcessActivateBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _activateAllWords2Search;
Model.PageNumber.Value = _activatePageNumber;
Model.SearchCriteria.Value.StartIdx.Value = _activateStartIdx;
Model.SearchCriteria.Value.EndIdx.Value = _activateEndIdx;
Model.CurrentPagingStyle.Value = _activateCurrentPagingStyle;
Model.DisplayAdvancedParams.Value = _activateDisplayAdvancedParams;
Model.SearchCriteria.Value.OrderParam.Value = _activateOrderParam;
Model.SearchExecuted.Value = _activateSearchExecuted;
Model.SearchCriteria.Value.Name.Value = _activateName;
Model.SearchCriteria.Value.Provider.Value = _activateProvider;
Model.SearchCriteria.Value.EventUniqueId.Value = _activateEventUniqueId;
            
        }

		#endregion

		        #region Update inner elements of the model (value node)

        /// <summary>
        /// Empty hook that takes the posted form data and does nothing here. A derived class can
        /// override it.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        
        #region reference data version updates


        private void MainFormUpdateReferenceDataVersionNorm()
        {
            

        }
        #endregion
        
        #region extensible attributes updates


        private void MainFormExtensibleAttributesUpdate()
        {
            

        }
        #endregion
        #endregion
        
        /// <summary>
        /// Builds the model from the init action and perspective fields that Activate set before
        /// calling InitializeModel.
        /// </summary>
        protected override TSARulesManagementBulkActionModel CreateModel()
        {
            return new TSARulesManagementBulkActionModel(_currentInitAction, _currentPerspective);
        }
	}
}
