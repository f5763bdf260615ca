using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.FormModel;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Data;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// Provides the supertype for the 'CompanyTypeProfile Bulk Action' screen controller
    /// </summary>
    public abstract partial class CompanyTypeProfileManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementBulkActionModel >
    {
        #region Generated functions

        #region MainForm function
        
        /// <summary>
        /// Action to handle Print PDF from the main menu command
        /// </summary>
        /// <returns>An Action result depending on the execution result</returns>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // With model storage disabled, PrintPDF builds a model only when none exists. Posted
            // values are then applied onto that model.
            if(!ModelStorageEnabled && this.Model == null)
            {
              InitializeModel();
            }
            // Assign posted values to model
            UpdateValueNodes(frmData);
            // Update reference data version's norm 
            MainFormUpdateReferenceDataVersionNorm();
            // drive the response
            ActionResult result = new EmptyResult();
            // Credits are checked before the hooks. Without them, PrintPDFInternal never runs.
            if (base.HasCreditsToPerformAction("CompanyTypeProfileManagementBulkAction.PrintPDF"))
            {
                if (ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    // Execute method if still here
                    result = PrintPDFInternal(frmData);

                    // Execute after action operations
                    ExecuteAfterActionMetaAction("PrintPDF");
                    
                    // The PrintPDF view action is credited only when the action reports success
                    // after the after-action hook.
                    if (IsActionSuccesful())
                    {
                              // Example: with ScreenCode "S", the credited key is
                              // "S.CompanyTypeProfileManagementBulkAction.PrintPDF".
                              CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyTypeProfileManagementBulkAction.PrintPDF", "CompanyTypeProfileManagementBulkAction", "Community");
                           }
                }
                else
                {
                    // When the before-action hook refuses, the message is recorded and
                    // PrintPDFInternal is skipped.
                    AddExecuteBeforeActionFailedMessage("PrintPDF");

                    // Ajax requests return the EmptyResult with the message only.
                    if(!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Insufficient credits add a message. Only full requests get the view back.
                AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Action to edit bound values for Print PDF
        /// </summary>
        /// <returns>An Action result depending on the execution result</returns>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            // The base implementation renders the regular screen view with the current model.
            // Overrides decide what is actually printed.
            InitializeElements();
            return View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Fill the model with the value nodes values from the given formdata.
        /// </summary>
        /// <param name="frmData">The frm data.</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        

        /// <summary>
        /// Update Reference Data version's norm 
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
		}


        /// <summary>
        /// Update eXtensible Attributes
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        #endregion

        #region Init/Reset functions
        
        /// <summary>
        /// Creates a new model.
        /// </summary>
        /// <returns>The instanciated model.</returns>
        protected override AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementBulkActionModel CreateModel()
        {
            // The model receives the init action and perspective captured by the calling action,
            // and either can be null when no action has set them.
            return new AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementBulkActionModel(this._currentInitAction,this._currentPerspective);
        }
        #endregion

        #region Silverlight proxy

		/// <summary>
        /// Action to handle Activate from the main menu command
        /// </summary>
        /// <returns>An Action result depending on the execution result</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Activate(AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementBulkActionPerspectiveEnum? perspective, 
			AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementBulkActionInitActionEnum? currentInitAction, 
			System.String allWords2Search, 
			int? pageNumber, 
			long? startIdx, 
			long? endIdx, 
			int? currentPagingStyle, 
			bool? displayAdvancedParams, 
			AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileSearchOrderParamDataContract? orderParam, 
			bool? searchExecuted, 
			System.String reference, 
			System.String name, 
			Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
            // Save bound values for arguments
            _currentPerspective = perspective;
            	// The arguments are kept in fields because ProcessActivateBoundArguments takes no
            	// parameters and can run later as the callback given to InitializeModel.
            	_activateAllWords2Search = allWords2Search;
            	_activatePageNumber = pageNumber;
            	_activateStartIdx = startIdx;
            	_activateEndIdx = endIdx;
            	_activateCurrentPagingStyle = currentPagingStyle;
            	_activateDisplayAdvancedParams = displayAdvancedParams;
            	_activateOrderParam = orderParam;
            	_activateSearchExecuted = searchExecuted;
            	_activateReference = reference;
            	_activateName = name;
            	_activateState = state;

            // With model storage enabled, a new model is always built for Activate and replaces
            // whatever model was held before. The posted perspective is used when present,
            // otherwise Activate. The currentInitAction argument is not consulted; the init action
            // is fixed to Activate.
            if(ModelStorageEnabled)
            {
            // Backup the current context URL
            this.BeforeModelInstanciation();
            // Activate action already knows its init action
            Model = new AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementBulkActionModel(AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementBulkActionInitActionEnum.Activate,this._currentPerspective.HasValue ? (AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementBulkActionPerspectiveEnum)this._currentPerspective.Value : AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementBulkActionPerspectiveEnum.Activate);
            // Update the model for session storage
            AfterModelInstanciation();
            // This order matters. Attributes are initialized first so that the bound arguments can
            // be written onto an existing SearchCriteria structure. Default values are applied
            // after the arguments, and the context URL is updated last, once the model is
            // complete.
            InitializeModelAttributes();
            ProcessActivateBoundArguments();
            SetModelDefaultValues();
            this.UpdateCurrentContextUrl();
		}
            // Without model storage, a model is built only when none exists yet.
            // ProcessActivateBoundArguments is handed over as a callback, so the saved arguments
            // are applied inside InitializeModel rather than here.
            if(!ModelStorageEnabled && this.Model == null)
            {

                // Define default values if parameters where not provided
                        // Define a current perspective if nothing was passed
                        if (!this._currentPerspective.HasValue)
                        {
                            this._currentPerspective = AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementBulkActionPerspectiveEnum.Activate;
                        }
                // Always pass thru here to define the current init action
                this._currentInitAction = AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementBulkActionInitActionEnum.Activate;
                InitializeModel(true, ProcessActivateBoundArguments);
            // By default set the current page name with related Title Label Value
            // This can be overridden afterwards by the user if he needs specific page name
            // set. The page name will depend on the state of the model (Activate) or the
            // current perspective
            Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "CompanyTypeProfile Bulk Action"));
            }
            // drive the response            
            ActionResult result = new EmptyResult();
			// Credits are checked before any hook runs. When credits are insufficient, neither
			// ActivateInternal nor the before and after hooks execute.
			if (base.HasCreditsToPerformAction("CompanyTypeProfileManagementBulkAction.Activate"))
            {
				// A false result from the before-action hook skips ActivateInternal and the
				// after-action hook, and no credit is consumed.
				if (ExecuteBeforeActionMetaAction("Activate"))
                {
					// Execute method if still here
					result = ActivateInternal();
					// Execute after action operations
					ExecuteAfterActionMetaAction("Activate");
					// Credit check
                    if (IsActionSuccesful())
                    {
						// A view action is credited only after the after-action hook has run and
						// the action reports success. Example: with ScreenCode "S", the key is
						// "S.CompanyTypeProfileManagementBulkAction.Activate".
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyTypeProfileManagementBulkAction.Activate", "CompanyTypeProfileManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Activate");

                    // An Ajax request keeps the EmptyResult and receives only the added message. A
                    // full request re-renders the screen view with the current model.
                    if(!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                // An Ajax request keeps the EmptyResult here as well. Only a full request gets the
                // re-rendered view.
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                result = View(this.ViewName, this.Model);
                }
            }
	
            return result;
        }

        /// <summary>
        /// Process bound arguments for activate
        /// </summary>
        protected virtual void ProcessActivateBoundArguments()
        {
			// Every argument is copied as posted, so a null argument clears the matching model
			// value rather than leaving it unchanged.
			Model.SearchCriteria.Value.AllWords2Search.Value = _activateAllWords2Search;
			Model.PageNumber.Value = _activatePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _activateStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _activateEndIdx;
			Model.CurrentPagingStyle.Value = _activateCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _activateDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _activateOrderParam;
			Model.SearchExecuted.Value = _activateSearchExecuted;
			Model.SearchCriteria.Value.Reference.Value = _activateReference;
			Model.SearchCriteria.Value.Name.Value = _activateName;
			Model.SearchCriteria.Value.State.Value = _activateState;
		}


		/// <summary>
        /// Get the Activate hyperlink
        /// </summary>
        /// <returns>The URL generated</returns>
		protected virtual string GetActivateHyperLink()
        {
            System.Text.StringBuilder urlBuilder = new System.Text.StringBuilder();
			urlBuilder.Append("Companies/CompanyTypeProfileManagementBulkAction/Activate");
			// Perspective is always written as the first query parameter, even when no other model
			// value is set. Example:
			// "Companies/CompanyTypeProfileManagementBulkAction/Activate?Perspective=Activate".
			urlBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			bool hasParam = false;
			// Each search criteria value is added only when SearchCriteria itself holds a value
			// and that field has a value, so absent criteria never produce a parameter.
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
	            urlBuilder.Append(hasParam ? '?' : '&');
			    urlBuilder.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
				hasParam = false;
			}
			if(Model.PageNumber.HasValue)
			{
	            urlBuilder.Append(hasParam ? '?' : '&');
			    urlBuilder.AppendFormat("PageNumber={0}", Model.PageNumber);
				hasParam = false;
			}
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
			{
	            urlBuilder.Append(hasParam ? '?' : '&');
			    urlBuilder.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
				hasParam = false;
			}
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
			{
	            urlBuilder.Append(hasParam ? '?' : '&');
			    urlBuilder.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
				hasParam = false;
			}
			if(Model.CurrentPagingStyle.HasValue)
			{
	            urlBuilder.Append(hasParam ? '?' : '&');
			    urlBuilder.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
				hasParam = false;
			}
			if(Model.DisplayAdvancedParams.HasValue)
			{
	            urlBuilder.Append(hasParam ? '?' : '&');
			    urlBuilder.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
				hasParam = false;
			}
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
			{
	            urlBuilder.Append(hasParam ? '?' : '&');
			    urlBuilder.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
				hasParam = false;
			}
			if(Model.SearchExecuted.HasValue)
			{
	            urlBuilder.Append(hasParam ? '?' : '&');
			    urlBuilder.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
				hasParam = false;
			}
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Reference.HasValue)
			{
	            urlBuilder.Append(hasParam ? '?' : '&');
			    urlBuilder.AppendFormat("Reference={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Reference)));
				hasParam = false;
			}
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
			{
	            urlBuilder.Append(hasParam ? '?' : '&');
			    urlBuilder.AppendFormat("Name={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Name)));
				hasParam = false;
			}
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
			{
	            urlBuilder.Append(hasParam ? '?' : '&');
			    urlBuilder.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
				hasParam = false;
			}
            return urlBuilder.ToString();
        }
		

		/// <summary>
        /// Action to handle Deactivate from the main menu command
        /// </summary>
        /// <returns>An Action result depending on the execution result</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Deactivate(AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementBulkActionPerspectiveEnum? perspective, 
			AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementBulkActionInitActionEnum? currentInitAction, 
			System.String allWords2Search, 
			int? pageNumber, 
			long? startIdx, 
			long? endIdx, 
			int? currentPagingStyle, 
			bool? displayAdvancedParams, 
			AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileSearchOrderParamDataContract? orderParam, 
			bool? searchExecuted, 
			System.String reference, 
			System.String name, 
			Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
            // Save bound values for arguments
            _currentPerspective = perspective;
            	// The arguments are held in fields so the parameterless
            	// ProcessDeactivateBoundArguments can read them when InitializeModel calls it
            	// back.
            	_deactivateAllWords2Search = allWords2Search;
            	_deactivatePageNumber = pageNumber;
            	_deactivateStartIdx = startIdx;
            	_deactivateEndIdx = endIdx;
            	_deactivateCurrentPagingStyle = currentPagingStyle;
            	_deactivateDisplayAdvancedParams = displayAdvancedParams;
            	_deactivateOrderParam = orderParam;
            	_deactivateSearchExecuted = searchExecuted;
            	_deactivateReference = reference;
            	_deactivateName = name;
            	_deactivateState = state;

            // This mirrors Activate. The model is always rebuilt for Deactivate, and the
            // perspective defaults to Deactivate when none was posted. The currentInitAction
            // argument is ignored.
            if(ModelStorageEnabled)
            {
            // Backup the current context URL
            this.BeforeModelInstanciation();
            // Deactivate action already knows its init action
            Model = new AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementBulkActionModel(AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementBulkActionInitActionEnum.Deactivate,this._currentPerspective.HasValue ? (AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementBulkActionPerspectiveEnum)this._currentPerspective.Value : AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementBulkActionPerspectiveEnum.Deactivate);
            // Update the model for session storage
            AfterModelInstanciation();
            // Attributes are initialized before the bound arguments are applied and defaults are
            // set after them. The context URL is refreshed once the model is complete.
            InitializeModelAttributes();
            ProcessDeactivateBoundArguments();
            SetModelDefaultValues();
            this.UpdateCurrentContextUrl();
		}
            // A model is built only when storage is disabled and none exists yet.
            // ProcessDeactivateBoundArguments is passed as the callback that applies the saved
            // arguments.
            if(!ModelStorageEnabled && this.Model == null)
            {

                // Define default values if parameters where not provided
                        // Define a current perspective if nothing was passed
                        if (!this._currentPerspective.HasValue)
                        {
                            this._currentPerspective = AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementBulkActionPerspectiveEnum.Deactivate;
                        }
                // Always pass thru here to define the current init action
                this._currentInitAction = AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementBulkActionInitActionEnum.Deactivate;
                InitializeModel(true, ProcessDeactivateBoundArguments);
            // By default set the current page name with related Title Label Value
            // This can be overridden afterwards by the user if he needs specific page name
            // set. The page name will depend on the state of the model (Deactivate) or the
            // current perspective
            Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "CompanyTypeProfile Bulk Action"));
            }
            // drive the response            
            ActionResult result = new EmptyResult();
			// Credits are checked first. Without credits, no hook and no DeactivateInternal call
			// takes place.
			if (base.HasCreditsToPerformAction("CompanyTypeProfileManagementBulkAction.Deactivate"))
            {
				if (ExecuteBeforeActionMetaAction("Deactivate"))
                {
					// Execute method if still here
					result = DeactivateInternal();
					// Execute after action operations
					ExecuteAfterActionMetaAction("Deactivate");
					// Credit check
                    if (IsActionSuccesful())
                    {
						// Credit is consumed only when the hooks ran and the action reports
						// success. Example key with ScreenCode "S":
						// "S.CompanyTypeProfileManagementBulkAction.Deactivate".
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyTypeProfileManagementBulkAction.Deactivate", "CompanyTypeProfileManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Deactivate");

                    // Ajax callers get an EmptyResult and the message. Other callers get the
                    // screen view again.
                    if(!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                // Only non-Ajax requests re-render the view. Ajax requests return the EmptyResult.
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                result = View(this.ViewName, this.Model);
                }
            }
	
            return result;
        }

		#endregion Silverlight proxy

        #endregion Generated functions
    }
}
