/*
 * Handles server-side updates of the team configuration and dismiss-workflow parts of the
 * procedure edit page. Team visibility and editability are worked out from the dossier's
 * dismiss-workflow state, team usage, the team's approval workflow hooks and the BUYER_TEAM region
 * of the current step. When the dismiss-workflow value changes, it is stored, the affected
 * elements are rebuilt and their markup is written out. When the dossier's team is missing from
 * the available teams, that list is updated and the team view is re-rendered.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Requests;
using AlneDex.CommonBusiness.Services.Contracts.Types;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Workflow;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ModelBinding;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Services.Contracts.Entities;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.BI.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.Common.Exceptions;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Services.Communication;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Requests;
using Fenlalio.CommonLibrary.Services.Contracts.Responses;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Marketplace.Contracts.Entities.Marketplace;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// 
	/// EDIT HERE:
	/// Place for manual custom logic of methods. This is a good and right place to add or override controller action methods.
    /// </summary>
 
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
		/// <summary>
		/// On server side update
		/// </summary>
		private void UpdateTeamConfigurationVisibility()
		{
			if (_fdsTeamConfiguration != null)
			{
				// Only a field set that is currently visible is re-evaluated; when it is hidden,
				// neither its visibility nor IsTeamEditable is changed.
				if (_fdsTeamConfiguration.IsVisible.HasValue && _fdsTeamConfiguration.IsVisible.Value.Value)
				{
					// The fixed value becomes a delegate, so each later read of IsVisible
					// recomputes the condition from the model at that moment.
					_fdsTeamConfiguration.IsVisible = new DelegateValueWrapper<bool?>(() => (bool?)(Model.CurrentDossier.Value.DismissWorkflow.IsVisible || Model.UsingTeams.Value.Value || (Model.CurrentDossier.Value.Team.Value.ApprovalWorkflowHooks.ChildNodesCount > 0)));
				}

				// This read runs the new delegate, so visibility now depends on the three
				// conditions above rather than on the earlier value.
				if (_fdsTeamConfiguration.IsVisible.HasValue && _fdsTeamConfiguration.IsVisible.Value.Value)
				{
					// The first region whose value is not null and whose name equals BUYER_TEAM is
					// used; the others are ignored.
					StepMetaDataRegionModelValueNode regionForFieldEvaluation = Model.CurrentDossierStep.Value.Regions.Value.FirstOrDefault(o => o.Value != null && o.Value.Name == RegionTypeName.BUYER_TEAM.ToString());

					if (regionForFieldEvaluation != null && regionForFieldEvaluation != null && regionForFieldEvaluation.Value.DisableAllFields != null)
					{
						bool? disableAll = regionForFieldEvaluation.Value.DisableAllFields.Value;
						if (disableAll.HasValue)
						{
							if (regionForFieldEvaluation.Value.DisableAllFields.Value.Value == true)
							{
								Model.IsTeamEditable.Value = false;
								return;
							}
						}

					}

					// Also reached when the step has no BUYER_TEAM region or the region's
					// DisableAllFields is null.
					Model.IsTeamEditable.Value = true;
				}
			}

		}

		/// <summary>
		/// On server side update
		/// </summary>
		protected override ActionResult DismissWorkflowChangedInternal()
		{
			// The changed value is copied to both the dossier and the model property so they stay
			// in sync.
			Model.CurrentDossier.Value.DismissWorkflow.Value = DismissWorkflowChangedValue;
			Model.DismissWorkflow.Value = DismissWorkflowChangedValue;

			// The elements are rebuilt before rendering, because the render calls below output the
			// fields these initializers set.
			InitializeDismissWorkflowRowElement();
			InitializePostItContainerElement();
			InitializeProcedureInformationTableElement();
			ShowHideProperties();

			using (HtmlTextWriter writer = CreateHtmlTextWriter())
			{
				WriteRow(writer, _trDismissWorkflowRow);
				_divPostItContainer.Render(writer);
				_tblProcedureInformationTable.Render(writer);
			}

			// The markup was already written through the writer, so the action result itself
			// carries no content.
			return new EmptyResult();
		}
		private void HandleAvailableTeams()
		{
			////If the team is not in the available team collection, add it to the available team collection
			if (Model.AvailableTeams != null && Model.AvailableTeams.Value != null && 
				!Model.AvailableTeams.Value.Exists(t=> t.Value.Id.Value == Model.CurrentDossier.Value.Team.Value.Id.Value))
			{
				// SingleOrDefault throws if more than one available team has the DossierTeam id.
				var nodeToDelete = Model.AvailableTeams.Value.SingleOrDefault(t=> t.Value.Id.Value == Model.DossierTeam.Value.Id.Value);

				Model.AvailableTeams.Value.RemoveChildNode(nodeToDelete);

				// The current dossier team takes the place of the removed entry, so the list then
				// contains it.
				var nodeToAdd = new ProcedureTeamModelValueNode(Model.CurrentDossier.Value.Team.Value);
				Model.AvailableTeams.Value.AddChildNode(nodeToAdd);

				// The team configuration element is rebuilt from the updated list before the
				// workflow dossier view is rendered.
				InitializeTeamConfigurationElement();

				using (HtmlTextWriter writer = CreateHtmlTextWriter())
				{
					_incProcedureWorkflowDossierView.Render(writer);
				}
			}
		}
    }
}
