/*
 * Loads the screen's data from the tendering service and renders the change-perspective command.
 * InitModelInternal builds a request, lets FillInitModelRequestMessage add the View-action
 * arguments, calls the service and passes the answer to FillModel, then sets the page title. By
 * default the change-perspective command sets up elements and view actions, then renders the view.
 * Subclasses must implement CheckIfAddhocModeIsActive.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Newtonsoft.Json;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.RenderingEngine;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.CommonBusiness.Mvc.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts.Localization;
using AlneDex.CommonBusiness.Services.Contracts.Localization;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.Archive.Client;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class ContractExecutionPlanEditByPercentageControllerGenerated : CommunityControllerBase<ContractExecutionPlanEditByPercentageModel>

	{
		#region Command: ChangeCurrentPerspective;

		/// <summary>
		/// Setup runs first, then the view named by ViewName is rendered with the current Model; an
		/// override that skips this body skips all three steps.
		/// </summary>
		protected virtual ActionResult ChangeCurrentPerspectiveInternal() {
			
			InitializeElements();
			InitializeViewActions();
			
			return View(ViewName, Model);
			
		}

		/// <summary>
		/// Empty hook that a derived class can override to handle the command's bound arguments.
		/// </summary>
		protected virtual void ProcessChangeCurrentPerspectiveBoundArguments() {
		}
		#endregion

		protected override void InitModelInternal()
		{
            // When AvoidCallingInitTransaction is true, no service call is made and the model,
            // page name included, is left as it is.
            if (!AvoidCallingInitTransaction)
            {
				InitContractExecutionPlanEditByPercentageModelResponseMessage resp = null;

                // The using block disposes the client as soon as the call returns, before
                // FillModel runs; resp is declared outside it so the answer survives disposal.
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
					InitContractExecutionPlanEditByPercentageModelRequestMessage req = new InitContractExecutionPlanEditByPercentageModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(req);

                    resp = client.InitContractExecutionPlanEditByPercentageModel(req);
                }
				
				FillModel(resp);

                // Set after FillModel, from GetScreenLabelSentenceValue with ScreenCode and the
                // literal English title.
                base.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Contract Execution Plan Edit By Percentage"));

			}
		}

		/// <summary>
		/// Each non-null response field goes into both Value and OriginalValue, so the wrapper
		/// starts equal to its original; a null field leaves the wrapper untouched. resp itself
		/// must not be null, as its members are read unchecked.
		/// </summary>
		protected virtual void FillModel(InitContractExecutionPlanEditByPercentageModelResponseMessage resp)
		{
			if (resp.CurrentPlan != null)
            {
				// The adapter gets the model's current plan value together with the service plan,
				// and its result replaces the value.
				Model.CurrentPlan.Value = TenderingModelsAdapter.Transform(Model.CurrentPlan.Value, resp.CurrentPlan);
				Model.CurrentPlan.OriginalValue = Model.CurrentPlan.Value;
			}

			if (resp.ExpectedDeliveryDate != null)
            {
				Model.ExpectedDeliveryDate.Value = resp.ExpectedDeliveryDate;
				Model.ExpectedDeliveryDate.OriginalValue = Model.ExpectedDeliveryDate.Value;

			}

			if (resp.RealDeliveryDate != null)
			{
				Model.RealDeliveryDate.Value = resp.RealDeliveryDate;
				Model.RealDeliveryDate.OriginalValue = Model.RealDeliveryDate.Value;
			}

			if (resp.ExpectedPercentage != null)
			{
				Model.ExpectedPercentage.Value = resp.ExpectedPercentage;
				Model.ExpectedPercentage.OriginalValue = Model.ExpectedPercentage.Value;
			}

			if (resp.RealPercentage != null)
			{
				Model.RealPercentage.Value = resp.RealPercentage;
				Model.RealPercentage.OriginalValue = Model.RealPercentage.Value;
			}

			if (resp.ContractModelKey != null)
			{
				Model.ContractModelKey.Value = resp.ContractModelKey;
				Model.ContractModelKey.OriginalValue = Model.ContractModelKey.Value;
			}

			if (resp.Reference != null)
			{
				Model.Reference.Value = resp.Reference;
				Model.Reference.OriginalValue = Model.Reference.Value;
			}

			if (resp.Description != null)
			{
				Model.Description.Value = resp.Description;
				Model.Description.OriginalValue = Model.Description.Value;
			}

			if (resp.ContractDetailUniqueIdentitifier != null)
			{
				Model.ContractDetailUniqueIdentitifier.Value = resp.ContractDetailUniqueIdentitifier;
				Model.ContractDetailUniqueIdentitifier.OriginalValue = Model.ContractDetailUniqueIdentitifier.Value;
			}

			if (resp.EditAvailable != null)
			{
				Model.EditAvailable.Value = resp.EditAvailable;
				Model.EditAvailable.OriginalValue = Model.EditAvailable.Value;
			}
			OnAfterFillModel();
		}

		protected virtual void FillInitModelRequestMessage(InitContractExecutionPlanEditByPercentageModelRequestMessage req)
		{
			// Only the View init action adds arguments: the stored _view plan id, identifier and
			// sales-contract flag, plus the action name as text. For any other InitAction the
			// request carries only CurrentUserContext.
			if (Model.InitAction == ContractExecutionPlanEditByPercentageInitActionEnum.View) {

				req.PlanId = _viewPlanId;

				req.PlanIdentifier = _viewPlanIdentifier;

				req.FromSalesContract = _viewFromSalesContract;

				req.ControllerInitActionName = ContractExecutionPlanEditByPercentageInitActionEnum.View.ToString();
			}
			return;
		}

		protected abstract bool CheckIfAddhocModeIsActive();

		#region Private Auxiliary Methods

		#endregion
	}
}
