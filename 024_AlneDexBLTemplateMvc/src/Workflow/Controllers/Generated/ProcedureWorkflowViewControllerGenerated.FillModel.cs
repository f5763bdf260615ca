/*
 * Copies the values carried by a procedure workflow init response into the controller's view
 * model, one property at a time. For each field the response actually carries, the model
 * property's Value is set and its OriginalValue is set to match, so both start out equal. Plain
 * values are assigned directly, while nested objects and lists go through the Tendering,
 * ProcedureTeams, References or Businessunits adapters. Company user codes are rebuilt as a tree
 * of string nodes. OnAfterFillModel runs once at the end.
 */
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.BLTemplate.Services.Contracts.Workflow;
using Fenlalio.CommonLibrary.Common;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Components;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.BLTemplate.Mvc.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.References;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Businessunits.Models;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    public abstract partial class ProcedureWorkflowViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowViewModel>
    {
        /// <summary>
        /// Expects Model to be available and every model property used below to be non-null, since
        /// each assignment dereferences Model.X before reading or writing Value. Fields absent from
        /// the response leave the model's existing values in place, so calling this over a partly
        /// filled model only overwrites what the response supplies.
        /// </summary>
        protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.Workflow.InitProcedureWorkflowViewModelResponseMessage resp)
        {
            //Adapter
            var respTyped = (AlneDex.BLTemplate.Services.Contracts.Workflow.Generated.InitProcedureWorkflowViewModelResponseMessageGenerated)resp;
            
            // A null field means the response did not supply it. The block is skipped and the
            // model keeps whatever value it already held.
            if (respTyped.IsBuyerSide != null)
            {
                Model.IsBuyerSide.Value = respTyped.IsBuyerSide;
                Model.IsBuyerSide.OriginalValue = Model.IsBuyerSide.Value;
			}
			
			if (respTyped.CanChangeTeam != null)
            {
                Model.CanChangeTeam.Value = respTyped.CanChangeTeam;
                Model.CanChangeTeam.OriginalValue = Model.CanChangeTeam.Value;
			}
			
			if (respTyped.CurrentDossier != null)
            {
                // The adapter receives the model's current value along with the response object,
                // and its return value replaces Value. OriginalValue is then taken from that
                // result rather than from the raw response.
                Model.CurrentDossier.Value = TenderingModelsAdapter.Transform(Model.CurrentDossier.Value, respTyped.CurrentDossier);
                Model.CurrentDossier.OriginalValue = Model.CurrentDossier.Value;
			}
			
			if (respTyped.SelectedTeamId != null)
            {
                Model.SelectedTeamId.Value = respTyped.SelectedTeamId;
                Model.SelectedTeamId.OriginalValue = Model.SelectedTeamId.Value;
			}
			
			if (respTyped.CurrentTaskId != null)
            {
                Model.CurrentTaskId.Value = respTyped.CurrentTaskId;
                Model.CurrentTaskId.OriginalValue = Model.CurrentTaskId.Value;
			}
			
			if (respTyped.ShowTeamAlert != null)
            {
                Model.ShowTeamAlert.Value = respTyped.ShowTeamAlert;
                Model.ShowTeamAlert.OriginalValue = Model.ShowTeamAlert.Value;
			}
			
			if (respTyped.ViewMode != null)
            {
                Model.ViewMode.Value = respTyped.ViewMode;
                Model.ViewMode.OriginalValue = Model.ViewMode.Value;
			}
			
			if (respTyped.UsingTeams != null)
            {
                Model.UsingTeams.Value = respTyped.UsingTeams;
                Model.UsingTeams.OriginalValue = Model.UsingTeams.Value;
			}
			
			// Lists must be both non-null and non-empty to be applied. For example, a response
			// with AvaiableTeams.Count == 0 leaves Model.AvaiableTeams exactly as it was instead
			// of clearing it.
			if (respTyped.AvaiableTeams != null && respTyped.AvaiableTeams.Count > 0)
            {
                Model.AvaiableTeams.Value = ProcedureTeamsModelsAdapter.Transform(Model.AvaiableTeams.Value, respTyped.AvaiableTeams);
                Model.AvaiableTeams.OriginalValue = Model.AvaiableTeams.Value;
			}
			
			if (respTyped.ProcedureProfileName != null)
            {
                Model.ProcedureProfileName.Value = respTyped.ProcedureProfileName;
                Model.ProcedureProfileName.OriginalValue = Model.ProcedureProfileName.Value;
			}
			
			if (respTyped.ProfileVersion != null)
            {
                Model.ProfileVersion.Value = respTyped.ProfileVersion;
                Model.ProfileVersion.OriginalValue = Model.ProfileVersion.Value;
			}
			
			if (respTyped.SelectedRecipientType != null)
            {
                Model.SelectedRecipientType.Value = respTyped.SelectedRecipientType;
                Model.SelectedRecipientType.OriginalValue = Model.SelectedRecipientType.Value;
			}
			
			// Uses the same null-and-empty rule as the other lists, here going through the
			// References adapter.
			if (respTyped.DummyLookup != null && respTyped.DummyLookup.Count > 0)
            {
                Model.DummyLookup.Value = ReferencesModelsAdapter.Transform(Model.DummyLookup.Value, respTyped.DummyLookup);
                Model.DummyLookup.OriginalValue = Model.DummyLookup.Value;
			}
			
			if (respTyped.Companies != null && respTyped.Companies.Count > 0)
            {
                Model.Companies.Value = ReferencesModelsAdapter.Transform(Model.Companies.Value, respTyped.Companies);
                Model.Companies.OriginalValue = Model.Companies.Value;
			}
			
			if (respTyped.Users != null && respTyped.Users.Count > 0)
            {
                Model.Users.Value = ReferencesModelsAdapter.Transform(Model.Users.Value, respTyped.Users);
                Model.Users.OriginalValue = Model.Users.Value;
			}
			
			// The start index, end index and page number for users are applied independently. A
			// response may update any subset of the three, and the rest keep their prior model
			// values.
			if (respTyped.UsersToAddStartIndex != null)
            {
                Model.UsersToAddStartIndex.Value = respTyped.UsersToAddStartIndex;
                Model.UsersToAddStartIndex.OriginalValue = Model.UsersToAddStartIndex.Value;
			}
			
			if (respTyped.UsersToAddEndIndex != null)
            {
                Model.UsersToAddEndIndex.Value = respTyped.UsersToAddEndIndex;
                Model.UsersToAddEndIndex.OriginalValue = Model.UsersToAddEndIndex.Value;
			}
			
			if (respTyped.UsersToAddPageNumber != null)
            {
                Model.UsersToAddPageNumber.Value = respTyped.UsersToAddPageNumber;
                Model.UsersToAddPageNumber.OriginalValue = Model.UsersToAddPageNumber.Value;
			}
			
			// Unlike the list fields, this object is only checked for null, so any non-null
			// parameters object is passed through the adapter.
			if (respTyped.OwnerSearchParameters != null)
            {
                Model.OwnerSearchParameters.Value = ReferencesModelsAdapter.Transform(Model.OwnerSearchParameters.Value, respTyped.OwnerSearchParameters);
                Model.OwnerSearchParameters.OriginalValue = Model.OwnerSearchParameters.Value;
			}
			
			if (respTyped.CompanyUserCodes != null &&  respTyped.CompanyUserCodes.Count > 0)
            {
                // Builds a fresh node for each response, so earlier codes are discarded rather
                // than merged. OriginalValue is assigned before any children are added.
                Model.CompanyUserCodes.Value = new NodeBase<StringValueNode>();
                Model.CompanyUserCodes.OriginalValue = Model.CompanyUserCodes.Value;
                // Adds one StringValueNode per code in response order. For example, Items of ["A",
                // "B"] produces two child nodes holding "A" and then "B".
                foreach (string item in respTyped.CompanyUserCodes.Items)
                {
                    Model.CompanyUserCodes.Value.AddChildNode(new StringValueNode(item));
				}
			}
			
			// Business units use the same null-and-empty rule as the other lists but go through
			// the Businessunits adapter.
			if (respTyped.BUs != null && respTyped.BUs.Count > 0)
            {
                Model.BUs.Value = BusinessunitsModelsAdapter.Transform(Model.BUs.Value, respTyped.BUs);
                Model.BUs.OriginalValue = Model.BUs.Value;
			}
			
			// These business-unit paging values mirror the user paging fields above, and each is
			// applied only when present.
			if (respTyped.BUToAddStartIndex != null)
            {
                Model.BUToAddStartIndex.Value = respTyped.BUToAddStartIndex;
                Model.BUToAddStartIndex.OriginalValue = Model.BUToAddStartIndex.Value;
			}
			
			if (respTyped.BUToAddEndIndex != null)
            {
                Model.BUToAddEndIndex.Value = respTyped.BUToAddEndIndex;
                Model.BUToAddEndIndex.OriginalValue = Model.BUToAddEndIndex.Value;
			}
			
			if (respTyped.BUToAddPageNumber != null)
            {
                Model.BUToAddPageNumber.Value = respTyped.BUToAddPageNumber;
                Model.BUToAddPageNumber.OriginalValue = Model.BUToAddPageNumber.Value;
			}
			
			// User groups share the ProcedureTeams adapter with AvaiableTeams and follow the same
			// null-and-empty rule.
			if (respTyped.AvaiableUsersGroups != null && respTyped.AvaiableUsersGroups.Count > 0)
            {
                Model.AvaiableUsersGroups.Value = ProcedureTeamsModelsAdapter.Transform(Model.AvaiableUsersGroups.Value, respTyped.AvaiableUsersGroups);
                Model.AvaiableUsersGroups.OriginalValue = Model.AvaiableUsersGroups.Value;
			}
			
			if (respTyped.CurrentWorkflowHookType != null)
            {
                Model.CurrentWorkflowHookType.Value = respTyped.CurrentWorkflowHookType;
                Model.CurrentWorkflowHookType.OriginalValue = Model.CurrentWorkflowHookType.Value;
			}
			
			// The boolean-like flags from here to the end are applied directly, with the same
			// null-skip rule as the earlier scalar fields.
			if (respTyped.HasFixedSize != null)
            {
                Model.HasFixedSize.Value = respTyped.HasFixedSize;
                Model.HasFixedSize.OriginalValue = Model.HasFixedSize.Value;
			}
			
			if (respTyped.HasAccessToManageTeam != null)
            {
                Model.HasAccessToManageTeam.Value = respTyped.HasAccessToManageTeam;
                Model.HasAccessToManageTeam.OriginalValue = Model.HasAccessToManageTeam.Value;
			}
			
			if (respTyped.IsEditable != null)
            {
                Model.IsEditable.Value = respTyped.IsEditable;
                Model.IsEditable.OriginalValue = Model.IsEditable.Value;
			}
			
			if (respTyped.IsFenlalioConnect != null)
            {
                Model.IsFenlalioConnect.Value = respTyped.IsFenlalioConnect;
                Model.IsFenlalioConnect.OriginalValue = Model.IsFenlalioConnect.Value;
			}
			
			if (respTyped.IsFromConnect != null)
            {
                Model.IsFromConnect.Value = respTyped.IsFromConnect;
                Model.IsFromConnect.OriginalValue = Model.IsFromConnect.Value;
			}

            // Runs after every field has been considered, including when the response supplied
            // none of them, so the hook always sees the final state of the model.
            OnAfterFillModel();
        }
	}
}
