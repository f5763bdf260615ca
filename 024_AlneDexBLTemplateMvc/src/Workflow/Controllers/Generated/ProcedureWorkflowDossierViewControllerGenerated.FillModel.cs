/*
 * Copies the result of a dossier view initialisation response into the controller's view model,
 * one property node at a time. Only response members that are present, and for list-like members
 * non-empty, overwrite the matching model node; all others keep whatever the model already held.
 * Structured members pass through the Tendering, ProcedureTeams, References or Businessunits
 * models adapters, while scalar members are copied directly. Every overwritten node gets its
 * OriginalValue set to the new Value, and OnAfterFillModel is called once all nodes are filled.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.HelperMethods;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.BLTemplate.Services.Contracts.Workflow;
using AlneDex.BLTemplate.Services.Contracts.Workflow.Generated;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated {
    public abstract partial class ProcedureWorkflowDossierViewControllerGenerated: BusinessLineControllerBase<ProcedureWorkflowDossierViewModel> {

        /// <summary>
        /// Fills Model from resp; a null response member is never assigned, so a partial response
        /// merges into the existing model rather than resetting it. Each written node ends with
        /// OriginalValue equal to the Value just set, marking the loaded data as the node's
        /// starting state.
        /// </summary>
        protected virtual void FillModel(InitProcedureWorkflowDossierViewModelResponseMessage resp) {
            // Scalar members such as this flag are assigned straight from the response with no
            // conversion.
            if (resp.CanChangeTeam != null) {
                Model.CanChangeTeam.Value= resp.CanChangeTeam;
                Model.CanChangeTeam.OriginalValue = Model.CanChangeTeam.Value;
            }
            if (resp.CurrentDossier != null) {
                // The adapter receives the node's current value together with the response data,
                // and its return value becomes the new Value, so what the node held before may
                // affect the result.
                Model.CurrentDossier.Value= AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentDossier.Value, resp.CurrentDossier);
                Model.CurrentDossier.OriginalValue = Model.CurrentDossier.Value;
            }
            if (resp.SelectedTeamId != null) {
                Model.SelectedTeamId.Value= resp.SelectedTeamId;
                Model.SelectedTeamId.OriginalValue = Model.SelectedTeamId.Value;
            }
            if (resp.DossierTeam != null) {
                // The team comes through the ProcedureTeams adapter, the same one used further
                // down for the available teams and user groups.
                Model.DossierTeam.Value= AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(Model.DossierTeam.Value, resp.DossierTeam);
                Model.DossierTeam.OriginalValue = Model.DossierTeam.Value;
            }
            if (resp.CurrentTaskId != null) {
                Model.CurrentTaskId.Value= resp.CurrentTaskId;
                Model.CurrentTaskId.OriginalValue = Model.CurrentTaskId.Value;
            }
            if (resp.ShowTeamAlert != null) {
                Model.ShowTeamAlert.Value= resp.ShowTeamAlert;
                Model.ShowTeamAlert.OriginalValue = Model.ShowTeamAlert.Value;
            }
            if (resp.ViewMode != null) {
                Model.ViewMode.Value= resp.ViewMode;
                Model.ViewMode.OriginalValue = Model.ViewMode.Value;
            }
            if (resp.UsingTeams != null) {
                Model.UsingTeams.Value= resp.UsingTeams;
                Model.UsingTeams.OriginalValue = Model.UsingTeams.Value;
            }
            // List members also need Count > 0, so an empty list from the service leaves the old
            // model list in place instead of clearing it. For example, with AvaiableTeams.Count ==
            // 0 the branch is skipped and Model.AvaiableTeams keeps its earlier Value and
            // OriginalValue.
            if (resp.AvaiableTeams != null&&resp.AvaiableTeams.Count>0) {
                Model.AvaiableTeams.Value= AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(Model.AvaiableTeams.Value, resp.AvaiableTeams);
                Model.AvaiableTeams.OriginalValue = Model.AvaiableTeams.Value;
            }
            if (resp.ProcedureProfileName != null) {
                Model.ProcedureProfileName.Value= resp.ProcedureProfileName;
                Model.ProcedureProfileName.OriginalValue = Model.ProcedureProfileName.Value;
            }
            if (resp.ProfileVersion != null) {
                Model.ProfileVersion.Value= resp.ProfileVersion;
                Model.ProfileVersion.OriginalValue = Model.ProfileVersion.Value;
            }
            if (resp.SelectedRecipientType != null) {
                Model.SelectedRecipientType.Value= resp.SelectedRecipientType;
                Model.SelectedRecipientType.OriginalValue = Model.SelectedRecipientType.Value;
            }
            // The lookup, company and user lists all go through the References adapter under the
            // same null-or-empty rule.
            if (resp.DummyLookup != null&&resp.DummyLookup.Count>0) {
                Model.DummyLookup.Value= AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(Model.DummyLookup.Value, resp.DummyLookup);
                Model.DummyLookup.OriginalValue = Model.DummyLookup.Value;
            }
            if (resp.Companies != null&&resp.Companies.Count>0) {
                Model.Companies.Value= AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(Model.Companies.Value, resp.Companies);
                Model.Companies.OriginalValue = Model.Companies.Value;
            }
            if (resp.Users != null&&resp.Users.Count>0) {
                Model.Users.Value= AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(Model.Users.Value, resp.Users);
                Model.Users.OriginalValue = Model.Users.Value;
            }
            // The start index, end index and page number are checked separately, so a response
            // carrying only UsersToAddStartIndex = 20 updates that node while the end index and
            // page number keep their previous values.
            if (resp.UsersToAddStartIndex != null) {
                Model.UsersToAddStartIndex.Value= resp.UsersToAddStartIndex;
                Model.UsersToAddStartIndex.OriginalValue = Model.UsersToAddStartIndex.Value;
            }
            if (resp.UsersToAddEndIndex != null) {
                Model.UsersToAddEndIndex.Value= resp.UsersToAddEndIndex;
                Model.UsersToAddEndIndex.OriginalValue = Model.UsersToAddEndIndex.Value;
            }
            if (resp.UsersToAddPageNumber != null) {
                Model.UsersToAddPageNumber.Value= resp.UsersToAddPageNumber;
                Model.UsersToAddPageNumber.OriginalValue = Model.UsersToAddPageNumber.Value;
            }
            // Unlike the lists, this member is checked only for null, so any non-null search
            // parameters object is transformed and stored.
            if (resp.OwnerSearchParameters != null) {
                Model.OwnerSearchParameters.Value= AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(Model.OwnerSearchParameters.Value, resp.OwnerSearchParameters);
                Model.OwnerSearchParameters.OriginalValue = Model.OwnerSearchParameters.Value;
            }
            if (resp.CompanyUserCodes != null&&resp.CompanyUserCodes.Count>0) {
                // The node is rebuilt rather than merged: a new empty NodeBase replaces any
                // earlier content before the codes are added.
                Model.CompanyUserCodes.Value = new NodeBase<StringValueNode>();
                // OriginalValue is set here, before the children are added, whereas the other
                // branches set it only after Value is complete.
                Model.CompanyUserCodes.OriginalValue = Model.CompanyUserCodes.Value;
                // Each string from resp.CompanyUserCodes.Items becomes its own StringValueNode
                // child, in the order the items are enumerated.
                foreach (string item in resp.CompanyUserCodes.Items) {
                    Model.CompanyUserCodes.Value.AddChildNode(new StringValueNode(item));
                }
            }
            if (resp.BUs != null&&resp.BUs.Count>0) {
                // Business units use their own adapter but follow the same non-empty list rule as
                // the other collections.
                Model.BUs.Value= AlneDex.Mvc.Marketplace.Businessunits.Models.BusinessunitsModelsAdapter.Transform(Model.BUs.Value, resp.BUs);
                Model.BUs.OriginalValue = Model.BUs.Value;
            }
            // The business-unit paging fields follow the same independent per-field update as the
            // user paging fields above.
            if (resp.BUToAddStartIndex != null) {
                Model.BUToAddStartIndex.Value= resp.BUToAddStartIndex;
                Model.BUToAddStartIndex.OriginalValue = Model.BUToAddStartIndex.Value;
            }
            if (resp.BUToAddEndIndex != null) {
                Model.BUToAddEndIndex.Value= resp.BUToAddEndIndex;
                Model.BUToAddEndIndex.OriginalValue = Model.BUToAddEndIndex.Value;
            }
            if (resp.BUToAddPageNumber != null) {
                Model.BUToAddPageNumber.Value= resp.BUToAddPageNumber;
                Model.BUToAddPageNumber.OriginalValue = Model.BUToAddPageNumber.Value;
            }
            // Available user groups are converted with the ProcedureTeams adapter and skipped when
            // empty.
            if (resp.AvaiableUsersGroups != null&&resp.AvaiableUsersGroups.Count>0) {
                Model.AvaiableUsersGroups.Value= AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(Model.AvaiableUsersGroups.Value, resp.AvaiableUsersGroups);
                Model.AvaiableUsersGroups.OriginalValue = Model.AvaiableUsersGroups.Value;
            }
            if (resp.CurrentWorkflowHookType != null) {
                Model.CurrentWorkflowHookType.Value= resp.CurrentWorkflowHookType;
                Model.CurrentWorkflowHookType.OriginalValue = Model.CurrentWorkflowHookType.Value;
            }
            if (resp.HasFixedSize != null) {
                Model.HasFixedSize.Value= resp.HasFixedSize;
                Model.HasFixedSize.OriginalValue = Model.HasFixedSize.Value;
            }
            if (resp.HasAccessToManageTeam != null) {
                Model.HasAccessToManageTeam.Value= resp.HasAccessToManageTeam;
                Model.HasAccessToManageTeam.OriginalValue = Model.HasAccessToManageTeam.Value;
            }
            // IsEditable and the access flags around it are copied as given; nothing here derives
            // or combines them.
            if (resp.IsEditable != null) {
                Model.IsEditable.Value= resp.IsEditable;
                Model.IsEditable.OriginalValue = Model.IsEditable.Value;
            }
            if (resp.IsFenlalioConnect != null) {
                Model.IsFenlalioConnect.Value= resp.IsFenlalioConnect;
                Model.IsFenlalioConnect.OriginalValue = Model.IsFenlalioConnect.Value;
            }
            if (resp.UserToSearch != null) {
                Model.UserToSearch.Value= resp.UserToSearch;
                Model.UserToSearch.OriginalValue = Model.UserToSearch.Value;
            }
            if (resp.DismissWorkflow != null) {
                Model.DismissWorkflow.Value= resp.DismissWorkflow;
                Model.DismissWorkflow.OriginalValue = Model.DismissWorkflow.Value;
            }
            // The hook runs after every assignment, so an override sees the fully merged model; it
            // is called even when every response member was null and nothing was copied.
            OnAfterFillModel();

        }
    }
}
