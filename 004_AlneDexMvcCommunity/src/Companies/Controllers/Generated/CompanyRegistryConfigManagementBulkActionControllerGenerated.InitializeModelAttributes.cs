/*
 * Sets up the model for the company registry config bulk-action screen and handles its two entry
 * points: a GET Activate that takes search filters from the request and a PrintPDF form post.
 * Activate keeps each argument in a field, builds or initializes the model, and then
 * ProcessActivateBoundArguments copies those fields into the search criteria. Both actions pass
 * the same gate in the same order: credit check, before-action meta action, internal handler,
 * after-action meta action, and then the view credit is recorded if IsActionSuccesful is true.
 * When the credit check or the before-action check fails, a non-Ajax request gets the view
 * rendered again, while an Ajax request gets an empty response.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;


namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	public abstract partial class CompanyRegistryConfigManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyRegistryConfigManagementBulkActionModel>
	{
		#region Custom_Action_Execution_Fields	
		
		
		#endregion	
		#region Custom_Action_Parameter_Fields
		
		
		
		#endregion




		/// <summary>
		/// Gives the model empty containers: a new search-criteria object, plus node trees for
		/// custom query rows, custom query columns and selected ids, each with its child nodes set
		/// up. It must run before ProcessActivateBoundArguments, which writes straight into
		/// Model.SearchCriteria.Value.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			Model.SearchCriteria.Value = new CompanyRegistryConfigSearchQueryParametersModel();
		
			Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
			Model.CustomQueryResult.Value.InitializeChildNodes();
			Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
			Model.CustomQueryColumns.Value.InitializeChildNodes();
			
			// Selected records are kept as 64-bit integer value nodes.
			Model.CompanyRegistryConfigsSelected.Value = new NodeBase<Int64ValueNode>();
			Model.CompanyRegistryConfigsSelected.Value.InitializeChildNodes();
			
		}

	

		
		#region MainForm_Actions

		/// <summary>
		/// The model is built here only when model storage is off and no model exists yet;
		/// otherwise the existing model is reused.
		/// </summary>
		public ActionResult PrintPDF(FormCollection frmData)
		{
			//Initialize model if model storage is not enabled and the model not initialized
			if (!ModelStorageEnabled && Model == null) InitializeModel();
            
            // Posted form values are written into the model first, so the meta actions and the
            // handler below see what the user submitted.
            UpdateValueNodes(frmData);            
		
			MainFormUpdateReferenceDataVersionNorm();
			
			// Starts as an empty result, so an Ajax request that fails the credit or before-action
			// check gets nothing back except the queued message.
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("CompanyRegistryConfigManagementBulkAction.PrintPDF"))
			{
				// A false result skips both PrintPDFInternal and the after-action hook.
				bool eventResult = ExecuteBeforeActionMetaAction("PrintPDF");
				
				if (eventResult)
				{
					result = PrintPDFInternal(frmData);
					ExecuteAfterActionMetaAction("PrintPDF");
					if (IsActionSuccesful())
					{
						// The credit key is ScreenCode followed by
						// ".CompanyRegistryConfigManagementBulkAction.PrintPDF", so each screen
						// code is counted separately.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyRegistryConfigManagementBulkAction.PrintPDF", "CompanyRegistryConfigManagementBulkAction", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("PrintPDF");
					
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// PrintPDFInternal - This method is used to generate the controller response when the action PrintPDF is executed.         
		/// </summary> 
		/// <param name="frmData">Form data received as input from method post</param>
		/// <returns>The actual response object</returns>
		protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
		{
			// By default this only rebuilds the view elements and returns the standard view; a
			// derived class overrides it to change the response.
			InitializeElements();
			return View(ViewName, Model);
		}
		#endregion
		
		#region MainForm_Support_Functions

		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}
		
		/// <summary>
		/// This method is used to update the node value for the node with identification: MainFormUpdateReferenceDataVersionNorm..
		/// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
		
		/// <summary>
		/// This method is used to update the node value for the node with identification: MainFormExtensibleAttributesUpdate..
		/// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }
		#endregion	

		/// <summary>
		/// Reads _currentInitAction and _currentPerspective, so they must be set before the model
		/// is created, as Activate does just before calling InitializeModel.
		/// </summary>
		protected override CompanyRegistryConfigManagementBulkActionModel CreateModel()
		{
			return new CompanyRegistryConfigManagementBulkActionModel(_currentInitAction, _currentPerspective);
		}
		#region Action_Activate

		
		/// <summary>
		/// This method is used to represent the action <see cref="CompanyRegistryConfigManagementBulkAction.Activate"/>.
		/// </summary>		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Activate(CompanyRegistryConfigManagementBulkActionPerspectiveEnum? perspective , CompanyRegistryConfigManagementBulkActionInitActionEnum? currentInitAction , string allWords2Search , int? pageNumber , long? startIdx , long? endIdx , int? currentPagingStyle , bool? displayAdvancedParams , CompanyRegistryConfigSearchOrderParamDataContract? orderParam , bool? searchExecuted , long? id , string portalCode , string portalCodeText , BaseStateDataContract? state , string createDateFrom , string createDateTo , string versionDateFrom , string versionDateTo)
		{
			// Kept in a field so that both model-creation paths below see the requested
			// perspective.
			_currentPerspective = perspective;
			
			_activateAllWords2Search = allWords2Search;
			_activatePageNumber = pageNumber;
			_activateStartIdx = startIdx;
			_activateEndIdx = endIdx;
			_activateCurrentPagingStyle = currentPagingStyle;
			_activateDisplayAdvancedParams = displayAdvancedParams;
			_activateOrderParam = orderParam;
			_activateSearchExecuted = searchExecuted;
			_activateId = id;			
			_activatePortalCode = portalCode;
			_activatePortalCodeText = portalCodeText;
			_activateState = state;			
			// Each date string is read with DateTime.TryParse; a null, empty or unparseable text
			// such as "abc" becomes null instead of throwing.
			DateTime _activateCreateDateFromEval;
			if (DateTime.TryParse(createDateFrom, out _activateCreateDateFromEval))
			_activateCreateDateFrom = _activateCreateDateFromEval; else _activateCreateDateFrom = null;
			DateTime _activateCreateDateToEval;
			if (DateTime.TryParse(createDateTo, out _activateCreateDateToEval))
			_activateCreateDateTo = _activateCreateDateToEval; else _activateCreateDateTo = null;
			DateTime _activateVersionDateFromEval;
			if (DateTime.TryParse(versionDateFrom, out _activateVersionDateFromEval))
			_activateVersionDateFrom = _activateVersionDateFromEval; else _activateVersionDateFrom = null;
			DateTime _activateVersionDateToEval;
			if (DateTime.TryParse(versionDateTo, out _activateVersionDateToEval))
			_activateVersionDateTo = _activateVersionDateToEval; else _activateVersionDateTo = null;

			// With model storage on, a new model is always built for Activate in place of any
			// stored one. The steps run in a fixed order: before/after instantiation hooks, empty
			// attributes, request arguments, defaults, and then the current context URL. A null
			// perspective falls back to the enum value cast from 1.
			if (ModelStorageEnabled)
			{
                BeforeModelInstanciation();
				Model = new CompanyRegistryConfigManagementBulkActionModel(CompanyRegistryConfigManagementBulkActionInitActionEnum.Activate, (CompanyRegistryConfigManagementBulkActionPerspectiveEnum) (_currentPerspective == null? 1 : (int)_currentPerspective.Value));
				AfterModelInstanciation();				
				InitializeModelAttributes();
				ProcessActivateBoundArguments();
				
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}

			//Initialize model if model storage is not enabled and the model not initialized
			if (!ModelStorageEnabled && Model == null)					
			{
				// Without storage, a missing perspective defaults to the Activate perspective, and
				// the binding method is passed to InitializeModel as a callback so that arguments
				// are applied during initialization.
				if (_currentPerspective == null) _currentPerspective = CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Activate;
				_currentInitAction = CompanyRegistryConfigManagementBulkActionInitActionEnum.Activate;
				InitializeModel(true, ProcessActivateBoundArguments);
				// The page name is set only on this path, from the screen label looked up by
				// ScreenCode and the given sentence.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Company Registry Config Bulk Action"));
			}
			
			ActionResult result = new EmptyResult();
			// Same credit and meta-action gate as PrintPDF, with the Activate action name and
			// credit key.
			if (HasCreditsToPerformAction("CompanyRegistryConfigManagementBulkAction.Activate"))
			{
				bool eventResult = ExecuteBeforeActionMetaAction("Activate");
				
				if (eventResult)
				{
					// ActivateInternal produces the response, and the after-action hook runs once
					// it returns.
					result = ActivateInternal();
					ExecuteAfterActionMetaAction("Activate");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyRegistryConfigManagementBulkAction.Activate", "CompanyRegistryConfigManagementBulkAction", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Activate");
					
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
		
		
		/// <summary>
		/// This method is used to process the action parameters of the action <see cref="CompanyRegistryConfigManagementBulkAction.Activate"/>.
		/// Parameters captured as action parameters and in the flow of the Action (and/or as part of Action bounds to a control) 
		/// are processed / assigned to the view model.
		/// </summary>
		protected virtual void ProcessActivateBoundArguments()
		{
			// Needs a non-null SearchCriteria.Value, which InitializeModelAttributes provides.
			// Arguments that were not supplied are copied as null, so they clear these values
			// rather than leaving earlier ones.
			Model.SearchCriteria.Value.AllWords2Search.Value = _activateAllWords2Search;
			Model.PageNumber.Value = _activatePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _activateStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _activateEndIdx;
			Model.CurrentPagingStyle.Value = _activateCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _activateDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _activateOrderParam;
			Model.SearchExecuted.Value = _activateSearchExecuted;
			Model.SearchCriteria.Value.Id.Value = _activateId;
			Model.SearchCriteria.Value.PortalCode.Value = _activatePortalCode;
			Model.PortalCodeText.Value = _activatePortalCodeText;
			Model.SearchCriteria.Value.State.Value = _activateState;
			// The date bounds come from the parsed fields, so a bad date in the request arrives
			// here as null.
			Model.SearchCriteria.Value.CreateDateFrom.Value = _activateCreateDateFrom;
			Model.SearchCriteria.Value.CreateDateTo.Value = _activateCreateDateTo;
			Model.SearchCriteria.Value.VersionDateFrom.Value = _activateVersionDateFrom;
			Model.SearchCriteria.Value.VersionDateTo.Value = _activateVersionDateTo;
		}



		#endregion

		#region Properties_Assignment_Support	
		
		#endregion
	}
}
