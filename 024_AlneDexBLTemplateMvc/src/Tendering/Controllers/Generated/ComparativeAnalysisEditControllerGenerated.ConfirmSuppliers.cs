/*
 * Serves the comparative analysis edit screen through GET actions that each run behind the same
 * gate. ConfirmSuppliers, RefreshResume, UpdateSuppliersFullSelection and SelectAllProposals check
 * credits, then run the before meta action, their virtual Internal method and the after meta
 * action, and charge credits only on success. When a gate fails they add a message and, for
 * non-Ajax requests, render the view again. The four OrderBy actions skip these gates and hand
 * their arguments straight to their Internal methods. InitModelInternal fills the model from the
 * tendering service.
 */
using System.Web.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Authorization;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Messaging;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Validations;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Drawing.Imaging;
using System.Transactions;
using System.Web;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Marketplace.Contracts.Purchase;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Community;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ComparativeAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel>
	{
		[global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.ComparativeAnalysisEditConfirmSuppliersAuthorizationAttribute]
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ConfirmSuppliers(string viewModelsDataJSONStringBusinessItemLineValues,string viewModelsDataJSONStringAnalysisValues)
		{
			// Both JSON strings are kept on instance fields before any other step, so
			// ProcessConfirmSuppliersBoundArguments and overrides of ConfirmSuppliersInternal can
			// read them later in the same request.
			_confirmSuppliersViewModelsDataJSONStringBusinessItemLineValues = viewModelsDataJSONStringBusinessItemLineValues;
			_confirmSuppliersViewModelsDataJSONStringAnalysisValues = viewModelsDataJSONStringAnalysisValues;
			
			// Bound-argument processing and the context URL update run only when model storage is
			// enabled; the strings are still stored when it is off.
			if (ModelStorageEnabled)
			{
				ProcessConfirmSuppliersBoundArguments();
				UpdateCurrentContextUrl();
			}
			// EmptyResult is what the caller gets when a gate fails on an Ajax request, because
			// only non-Ajax requests replace it with a view.
			ActionResult result = new global::System.Web.Mvc.EmptyResult();
			// The credit check uses the bare key, while the charge below prefixes ScreenCode: with
			// ScreenCode "S" the charge key is "S.ComparativeAnalysisEdit.ConfirmSuppliers".
			if (HasCreditsToPerformAction("ComparativeAnalysisEdit.ConfirmSuppliers"))
			{
				if (ExecuteBeforeActionMetaAction("ConfirmSuppliers"))
				{

					result = ConfirmSuppliersInternal();
					// The after meta action runs whether or not the action succeeded; only the
					// credit charge depends on IsActionSuccesful.
					ExecuteAfterActionMetaAction("ConfirmSuppliers");
					if (IsActionSuccesful()) 
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeAnalysisEdit.ConfirmSuppliers", "ComparativeAnalysisEdit", "BusinessLine");
					}
				}
				else
				{
					// Failure paths call InitializeElements but not InitializeViewActions, so the
					// re-rendered page is built without the view action setup that the Internal
					// methods perform.
					AddExecuteBeforeActionFailedMessage("ConfirmSuppliers");
					if (Request.IsAjaxRequest() == false) 
					{
						InitializeElements();
						result = View(ViewName, Model); 
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (Request.IsAjaxRequest() == false) 
				{
					InitializeElements();
					result = View(ViewName, Model); 
				}
			}
			return result;
		}

		/// <summary>
		/// Internal method with logic for 'ConfirmSuppliers' action 
		/// </summary>
		protected virtual ActionResult ConfirmSuppliersInternal()
		{
			// By default this only rebuilds the elements and view actions and re-renders the same
			// view; overrides are where the action's real work goes.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model); 
		}
		
		
		/// <summary>
		/// Empty hook, run only when model storage is enabled, after the JSON strings have been
		/// stored and before the context URL is updated.
		/// </summary>
		protected virtual void ProcessConfirmSuppliersBoundArguments()
		{
			
		}
		
		
		/// <summary>
		/// Same gate as ConfirmSuppliers, but it takes no arguments and has no model storage step.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RefreshResume()
		{
			ActionResult result = new global::System.Web.Mvc.EmptyResult();
			if (HasCreditsToPerformAction("ComparativeAnalysisEdit.RefreshResume"))
			{
				if (ExecuteBeforeActionMetaAction("RefreshResume"))
				{

					result = RefreshResumeInternal();
					ExecuteAfterActionMetaAction("RefreshResume");
					if (IsActionSuccesful()) 
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeAnalysisEdit.RefreshResume", "ComparativeAnalysisEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RefreshResume");
					if (Request.IsAjaxRequest() == false) 
					{
						InitializeElements();
						result = View(ViewName, Model); 
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (Request.IsAjaxRequest() == false) 
				{
					InitializeElements();
					result = View(ViewName, Model); 
				}
			}
			return result;
		}

		/// <summary>
		/// Internal method with logic for 'RefreshResume' action 
		/// </summary>
		protected virtual ActionResult RefreshResumeInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model); 
		}
		
		
		/// <summary>
		/// Same gate and default rendering as RefreshResume, under its own credit and meta action
		/// keys.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult UpdateSuppliersFullSelection()
		{
			ActionResult result = new global::System.Web.Mvc.EmptyResult();
			if (HasCreditsToPerformAction("ComparativeAnalysisEdit.UpdateSuppliersFullSelection"))
			{
				if (ExecuteBeforeActionMetaAction("UpdateSuppliersFullSelection"))
				{

					result = UpdateSuppliersFullSelectionInternal();
					ExecuteAfterActionMetaAction("UpdateSuppliersFullSelection");
					if (IsActionSuccesful()) 
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeAnalysisEdit.UpdateSuppliersFullSelection", "ComparativeAnalysisEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("UpdateSuppliersFullSelection");
					if (Request.IsAjaxRequest() == false) 
					{
						InitializeElements();
						result = View(ViewName, Model); 
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (Request.IsAjaxRequest() == false) 
				{
					InitializeElements();
					result = View(ViewName, Model); 
				}
			}
			return result;
		}

		/// <summary>
		/// Internal method with logic for 'UpdateSuppliersFullSelection' action 
		/// </summary>
		protected virtual ActionResult UpdateSuppliersFullSelectionInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model); 
		}
		
		
		/// <summary>
		/// Same gate and default rendering as RefreshResume, under its own credit and meta action
		/// keys.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult SelectAllProposals()
		{
			ActionResult result = new global::System.Web.Mvc.EmptyResult();
			if (HasCreditsToPerformAction("ComparativeAnalysisEdit.SelectAllProposals"))
			{
				if (ExecuteBeforeActionMetaAction("SelectAllProposals"))
				{

					result = SelectAllProposalsInternal();
					ExecuteAfterActionMetaAction("SelectAllProposals");
					if (IsActionSuccesful()) 
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeAnalysisEdit.SelectAllProposals", "ComparativeAnalysisEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SelectAllProposals");
					if (Request.IsAjaxRequest() == false) 
					{
						InitializeElements();
						result = View(ViewName, Model); 
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (Request.IsAjaxRequest() == false) 
				{
					InitializeElements();
					result = View(ViewName, Model); 
				}
			}
			return result;
		}

		/// <summary>
		/// Internal method with logic for 'SelectAllProposals' action 
		/// </summary>
		protected virtual ActionResult SelectAllProposalsInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model); 
		}

				
		
		/// <summary>
		/// The sort actions bypass the credit and meta action gates, passing the column id and sort
		/// value through unchanged.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult BudgetOptionsOrderBy(string columnId,string sort)
		{
			
			return BudgetOptionsOrderByInternal(columnId,sort);
		}
		
				
		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult OptionsOrderBy(string columnId,string sort)
		{
			
			return OptionsOrderByInternal(columnId,sort);
		}
		
				
		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult LotsOptionsOrderBy(string columnId,string sort)
		{
			
			return LotsOptionsOrderByInternal(columnId,sort);
		}
		
				
		
		/// <summary>
		/// Besides the column and sort values, this passes the grid's current selection on to the
		/// Internal method.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult BudgetGroupOptionsOrderBy(string columnId,string sort,string grdBudgetGroupOptionsSelection)
		{
			
			return BudgetGroupOptionsOrderByInternal(columnId,sort,grdBudgetGroupOptionsSelection);
		}
		
		protected override void InitModelInternal()
		{
			// When AvoidCallingInitTransaction is true, no service call is made and the model is
			// left as it is, including CurrentPageName.
			if (AvoidCallingInitTransaction == false)
			{
				InitComparativeAnalysisEditModelResponseMessage response = null;
				
				using (TenderingServiceClient proxy = new global::AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
				{
					InitComparativeAnalysisEditModelRequestMessage request = new InitComparativeAnalysisEditModelRequestMessage(CurrentUserContext);
					// The request starts from the current user context and gets its extra fields
					// from FillInitModelRequestMessage before the call.
					FillInitModelRequestMessage(request);
					
					// If this call throws, the exception propagates and FillModel is never
					// reached.
					response = proxy.InitComparativeAnalysisEditModel(request);
				}
				
				// FillModel runs after the proxy has been disposed and works only on the response
				// already received.
				FillModel(response);
				// The page name is set after FillModel, so it takes effect over any page name the
				// response filling might have set; it passes the screen code and the text
				// "Comparative Analysis" to the label lookup.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Comparative Analysis"));
			}
		}
	}

}
