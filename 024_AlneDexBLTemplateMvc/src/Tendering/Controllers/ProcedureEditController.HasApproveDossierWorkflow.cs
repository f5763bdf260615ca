/*
 * Decides whether the current step's dossier confirmation is governed by a redefined approval
 * workflow, and handles two confirmation outcomes. The two handlers share the same steps: set up
 * the annual purchasing plan element, render it into a writer, then return the result of
 * ValidateDORMERO on the posted form.
 */
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tree;
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewElements;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewElements;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
	{
		/// <summary>
		/// Returns true only when the current step offers a ConfirmDossier action and the dossier
		/// team has a hook with the same name that carries a redefined workflow.
		/// </summary>
		private bool HasApproveDossierWorkflow()
		{
			StepMetaDataActionModelValueNode actionModelValueNode = null;
			// A null CurrentStep or absent Actions leaves the node null, so the method returns
			// false.
			if (this.CurrentStep?.Actions.HasValue == true)
			{
				// Actions are matched against the enum's string form, and the first match wins.
				actionModelValueNode = this.CurrentStep.Actions.Value.FirstOrDefault(o => o.Value.Name.Value.Equals(ActionTypeName.ConfirmDossier.ToString()));
			}

			if (actionModelValueNode == null)
				return false;

			var workflows = this.Model.CurrentDossier.Value.Team.Value.ApprovalWorkflowHooks.Value;
			if (workflows == null || workflows.ChildNodesCount <= 0)
				return false;
			foreach (var workflow in workflows)
			{
				if (workflow.Value.ProcedureHookName.Value == actionModelValueNode.Value.WorkflowHook.Value.WorkflowName && workflow.Value.RedefinedWorkflow.HasValue)
				{
					return true;
				}
			}

			return false;
		}

		protected override ActionResult AfterConfirmWithNoRelationToProcedureInternal(FormCollection frmData)
		{
			this.InitializeAnnualPurchasingPlanElement();

			// The writer is disposed after rendering, and its text is not used here.
			using (var hw = CreateHtmlTextWriter())
			{
				_fdsAnnualPurchasingPlan.Render(hw);
			}

			return ValidateDORMERO(frmData);
		}

		/// <summary>
		/// Follows the same steps as the handler above.
		/// </summary>
		protected override ActionResult AfterConfirmWithProceedToProcedureCreationInternal(FormCollection frmData)
		{
			this.InitializeAnnualPurchasingPlanElement();

			using (var hw = CreateHtmlTextWriter())
			{
				_fdsAnnualPurchasingPlan.Render(hw);
			}

			return ValidateDORMERO(frmData);
		}
	}
}
