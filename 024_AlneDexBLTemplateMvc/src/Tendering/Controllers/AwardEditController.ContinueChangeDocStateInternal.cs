/*
 * Handles the continue and cancel steps of an award's document state change. Continue first checks
 * awarded quantities for awards not created from a comparative map, then runs the award
 * validation. It then picks the current step option for the target state, records an event, and
 * either opens an approval workflow confirmation modal or applies the new state and saves.
 * Model.ChangeDocStatePostbackArguments carries the target state name through these steps. Cancel
 * only clears the pending new state.
 */
#region

using System;
using System.Linq;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Form;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modal;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizard;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using AlneDex.Archive.Client.Models;
using System.Net.Http;
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Transactions;
using AlneDex.Services.Marketplace.Contracts.Communication;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Services.Contracts.Views;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using AlneDex.Archive.Azure.Storage;
using AlneDex.BLTemplate.Mvc.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Factory;

using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.Mvc.Marketplace.Resources;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Workflow.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.Services.Contracts.Logs;
using Fenlalio.Translator.Services.Contracts.Messages;


using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
		
		protected override ActionResult ContinueChangeDocStateInternal()
		{
			// The quantity check runs only when the flag is explicitly false; a null award, a
			// missing flag or a true value skips it.
			if(this.Model.CurrentAward != null && this.Model.CurrentAward.Value.CreatedFromComparativeMap != null && this.Model.CurrentAward.Value.CreatedFromComparativeMap.Value != null && !this.Model.CurrentAward.Value.CreatedFromComparativeMap.Value.Value)
			{
				var ret = ValidateAwardedQuantities();
				if (!ret)
				{ 
					this.AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.ComparativeAnalysisEditValidationsQuantityValidation.Value);
					// Returning here leaves the state unchanged and skips the save, with only the
					// panel message shown.
					return new EmptyResult();
				}
			}

			// When this validation fails, control falls through to the final EmptyResult without
			// any message from this method.
			if (IsValidAward(true, true, true))
			{
				var containsApprovalWorkflow = false;
				// This is set before any return, so it is already in the model when the modal
				// support view is built further down.
				this.Model.AwardTaskAlertsCallbackAction.Value = "ChangeDoc";
				StepMetaDataOptionModelValueNode option = null;
				// The postback argument takes precedence and is matched against each option's
				// NextDocStateName; if nothing matches, option stays null and the method continues
				// without a workflow hook.
				if (this.CurrentStep != null && this.CurrentStep.Options.HasValue && !string.IsNullOrEmpty(this.Model.ChangeDocStatePostbackArguments.Value))
				{
					var options = this.CurrentStep.Options.Value;
					option = options.FirstOrDefault(o => o.NextDocStateName.Value == this.Model.ChangeDocStatePostbackArguments.Value);
				}
				else if (this.CurrentStep != null && this.CurrentStep.Options.HasValue && !string.IsNullOrEmpty(this.CurrentStep.ExecutedOptionName.Value))
				{
					var options = this.CurrentStep.Options.Value;
					option = options.FirstOrDefault(o => o.Name.Value == this.CurrentStep.ExecutedOptionName.Value);
					if (option != null && option.HasValue && option.Value.NextDocStateName != null && option.Value.NextDocStateName.HasValue)
					{
						this.Model.ChangeDocStatePostbackArguments.Value = option.Value.NextDocStateName.Value;
					}
				}
				else
				{
					// Also reached when CurrentStep is null. In that case the step name is left
					// empty in the message.
					throw new Exception(string.Format("PPC Configuration Error: Could not find any option in step (unique name: '{0}') with NextDocStateName equals to '{1}'.", this.CurrentStep != null ? this.CurrentStep.StepUniqueName.Value : null, this.Model.ChangeDocStatePostbackArguments.Value));
				}

				// The event is sent before the workflow and supplier checks, so it is recorded
				// even when a later branch returns without saving.
				using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
				{
					var request = new AddEventToPotRequestMessage(CurrentUserContext);
					request.EventId = "BusinessLine.Tendering.AceptarValorDeLaSeleccion";
					client.AddEventToPot(request);
				}
			  

				// The approval workflow path needs a resolved option with a workflow hook and a
				// team that has at least one approval workflow hook.
				if (option != null && option.HasValue && option.Value.WorkflowHook.HasValue && this.Model.Team.HasValue
					&& this.Model.Team.Value != null && this.Model.Team.Value.ApprovalWorkflowHooks.HasValue && this.Model.Team.Value.ApprovalWorkflowHooks.Value.Any())
				{
					var hooks = this.Model.Team.Value.ApprovalWorkflowHooks.Value;
					if (hooks != null && hooks.ChildNodesCount > 0)
					{
						foreach (var hook in hooks)
						{
							// The first hook whose procedure hook name equals the option's
							// workflow name and that has a redefined workflow wins, and the loop
							// stops there.
							if (hook.Value.ProcedureHookName.Value == option.Value.WorkflowHook.Value.WorkflowName.Value && hook.Value.RedefinedWorkflow.HasValue)
							{
								this.Model.ProcedureHookName.Value = hook.Value.ProcedureHookName.Value;
								this.Model.ApprovalWorkflowUniqueIdentifier.Value = hook.Value.RedefinedWorkflow.Value.UniqueIdentifier.Value;
								// The document type comes from the step held in the model, not
								// from this.CurrentStep used for option lookup.
								this.Model.DocumentType.Value = this.Model.CurrentStep.Value.DocTypeName.Value;
								containsApprovalWorkflow = true;
								break;
							}
						}
						if (containsApprovalWorkflow)
						{
							// On this path the state is not changed and nothing is saved; the
							// modal confirmation takes over.
							return CreateApprovalWorkflowConfirmationModalSupportView("AwardTaskAlertsSupport");
						}
					}
				}
				// At least one awarded supplier is required only for full and lot awards; other
				// award types skip this check.
				if (this.Model.CurrentAward.Value.AwardType.Value == AwardTypeDataContract.FullAward || this.Model.CurrentAward.Value.AwardType.Value == AwardTypeDataContract.Lot)
				{
					if (this.Model.CurrentAwardedSuppliers.Value.ChildNodesCount == 0)
					{
						this.AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.AwardEditChangeDocStateSuppliersValidation.Value);
						return new EmptyResult();
					}
				}

				// The state is written to the award before OnDocumentChangedState and Save run, so
				// both see the new value.
				this.Model.CurrentAward.Value.State.Value = this.Model.ChangeDocStatePostbackArguments.Value;
				this.OnDocumentChangedState(this.Model.ChangeDocStatePostbackArguments.Value);
				Save(true, base.BuildEntitiesSuccessMessages("Marketplace.Tendering.Award", "Award", 1), true);
			}
			return new EmptyResult();
		}

		protected override ActionResult CancelChangeDocStateInternal()
		{
			// Only NewState is cleared; the postback argument and the award's state are left as
			// they were.
			this.Model.NewState.Value = null;
			return new EmptyResult();
		}
    }
}
