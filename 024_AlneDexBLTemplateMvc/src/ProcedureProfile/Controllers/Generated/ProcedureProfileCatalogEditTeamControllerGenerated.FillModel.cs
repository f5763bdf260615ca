/*
 * Copies the parts of an InitProcedureProfileCatalogEditTeamModelResponseMessage into the matching
 * fields of the controller's Model, one field at a time, and then calls OnAfterFillModel. Each
 * model field has a Value and an OriginalValue, and every branch assigns Value and then sets
 * OriginalValue from it. Nested objects and lists go through the adapter classes' Transform calls,
 * plain values are assigned directly, and string lists are rebuilt as NodeBase trees of
 * StringValueNode. Three flags are always assigned; every other part that is null, empty or
 * without a value leaves the existing model field as it was instead of clearing it.
 */
using Newtonsoft.Json;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Documents.Services;
using Fenlalio.CommonLibrary.Metadata.Services;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.Businessunits.Models;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using AlneDex.Mvc.Archive.Models;





namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogEditTeamControllerGenerated : BusinessLineControllerBase<ProcedureProfileCatalogEditTeamModel>
    {	

        
		/// <summary>
		/// Override this method to fill your view model based on the response object
		/// </summary>
		
		protected virtual void FillModel(InitProcedureProfileCatalogEditTeamModelResponseMessage resp) {if (resp.CurrentTeam != null)
            {
                // resp must not be null, because this first member access would throw
                // NullReferenceException before any field is set. Transform receives the model's
                // current value together with the response part, and its return value replaces
                // Value.
                Model.CurrentTeam.Value = ProcedureTeamsModelsAdapter.Transform(Model.CurrentTeam.Value, resp.CurrentTeam);
                // OriginalValue is taken from the Value just assigned, so the two start out equal
                // for this field. The same two-step pattern repeats for each field below.
                Model.CurrentTeam.OriginalValue = Model.CurrentTeam.Value;
            }
                
// Lists need both a non-null reference and Count > 0. An AvaiableDocuments with Count 0 skips the
// block and keeps whatever the model already held rather than clearing it.
if (resp.AvaiableDocuments != null && resp.AvaiableDocuments.Count > 0)
            {
                Model.AvaiableDocuments.Value = ProcedureTeamsModelsAdapter.Transform(Model.AvaiableDocuments.Value, resp.AvaiableDocuments);
                Model.AvaiableDocuments.OriginalValue = Model.AvaiableDocuments.Value;
            }
                
if (resp.AvaiableRegions != null && resp.AvaiableRegions.Count > 0)
            {
                Model.AvaiableRegions.Value = ProcedureTeamsModelsAdapter.Transform(Model.AvaiableRegions.Value, resp.AvaiableRegions);
                Model.AvaiableRegions.OriginalValue = Model.AvaiableRegions.Value;
            }
                
if (resp.DocumentToAddTo != null)
            {
                Model.DocumentToAddTo.Value = ProcedureTeamsModelsAdapter.Transform(Model.DocumentToAddTo.Value, resp.DocumentToAddTo);
                Model.DocumentToAddTo.OriginalValue = Model.DocumentToAddTo.Value;
            }
                
if (resp.MemberInEdition != null)
            {
                Model.MemberInEdition.Value = ProcedureTeamsModelsAdapter.Transform(Model.MemberInEdition.Value, resp.MemberInEdition);
                Model.MemberInEdition.OriginalValue = Model.MemberInEdition.Value;
            }
                
if (resp.ProcedureInstance != null)
            {
                // ProcedureInstance, like DossierUId, OriginSide and the other scalar parts
                // further down, is assigned as is without an adapter, so its type must be
                // assignable to the model field.
                Model.ProcedureInstance.Value = resp.ProcedureInstance;
                Model.ProcedureInstance.OriginalValue = Model.ProcedureInstance.Value;
            }
                
if (resp.DossierUId != null)
            {
                Model.DossierUId.Value = resp.DossierUId;
                Model.DossierUId.OriginalValue = Model.DossierUId.Value;
            }
                
if (resp.OriginSides != null && resp.OriginSides.Count > 0)
            {
                // OriginSides is the one list here mapped by ProcedureProfileModelsAdapter rather
                // than ProcedureTeamsModelsAdapter.
                Model.OriginSides.Value = ProcedureProfileModelsAdapter.Transform(Model.OriginSides.Value, resp.OriginSides);
                Model.OriginSides.OriginalValue = Model.OriginSides.Value;
            }
                
if (resp.OriginSide != null)
            {
                Model.OriginSide.Value = resp.OriginSide;
                Model.OriginSide.OriginalValue = Model.OriginSide.Value;
            }
                
// The flag is written without any null or value check, so each call overwrites the model's
// UserHasFullPermission with the response, unlike the guarded fields around it. The @ before resp
// is C# verbatim identifier syntax and names the same parameter.
Model.UserHasFullPermission.Value = @resp.UserHasFullPermission;
                Model.UserHasFullPermission.OriginalValue = Model.UserHasFullPermission.Value;
// HaveAllUsersAccessDownloadAll is likewise copied unconditionally on every call.
Model.HaveAllUsersAccessDownloadAll.Value = @resp.HaveAllUsersAccessDownloadAll;
                Model.HaveAllUsersAccessDownloadAll.OriginalValue = Model.HaveAllUsersAccessDownloadAll.Value;
if (resp.UsersGroupInEdition != null)
            {
                Model.UsersGroupInEdition.Value = ProcedureTeamsModelsAdapter.Transform(Model.UsersGroupInEdition.Value, resp.UsersGroupInEdition);
                Model.UsersGroupInEdition.OriginalValue = Model.UsersGroupInEdition.Value;
            }
                
if (resp.UsersGroups != null && resp.UsersGroups.Count > 0)
            {
                Model.UsersGroups.Value = ProcedureTeamsModelsAdapter.Transform(Model.UsersGroups.Value, resp.UsersGroups);
                Model.UsersGroups.OriginalValue = Model.UsersGroups.Value;
            }
                
if (resp.AvaiableUsersGroups != null && resp.AvaiableUsersGroups.Count > 0)
            {
                Model.AvaiableUsersGroups.Value = ProcedureTeamsModelsAdapter.Transform(Model.AvaiableUsersGroups.Value, resp.AvaiableUsersGroups);
                Model.AvaiableUsersGroups.OriginalValue = Model.AvaiableUsersGroups.Value;
            }
                
if (resp.SelectedUsersGroups != null && resp.SelectedUsersGroups.Count > 0)
            {
                Model.SelectedUsersGroups.Value = ProcedureTeamsModelsAdapter.Transform(Model.SelectedUsersGroups.Value, resp.SelectedUsersGroups);
                Model.SelectedUsersGroups.OriginalValue = Model.SelectedUsersGroups.Value;
            }
                
// Nullable numbers are copied only when HasValue is true, so a null page number keeps the model's
// current one. When present, the nullable value is assigned to Value as it stands.
if (@resp.UsersGroupsToAddPageNumber.HasValue)
            {
                Model.UsersGroupsToAddPageNumber.Value = resp.UsersGroupsToAddPageNumber;
                Model.UsersGroupsToAddPageNumber.OriginalValue = Model.UsersGroupsToAddPageNumber.Value;
            }
                
if (resp.SelectedUsersGroupRoles != null && resp.SelectedUsersGroupRoles.Count > 0)
            {
                // String lists are rebuilt rather than transformed. A new empty
                // NodeBase<StringValueNode> replaces Value and is stored in OriginalValue before
                // the loop adds children to Value.
                Model.SelectedUsersGroupRoles.Value = new NodeBase<StringValueNode>();
                Model.SelectedUsersGroupRoles.OriginalValue = Model.SelectedUsersGroupRoles.Value;

                // One StringValueNode is added per entry of Items in enumeration order. For
                // example, Items "x", "y" leave Value with two child nodes, "x" then "y".
                foreach (var item in resp.SelectedUsersGroupRoles.Items)
                {
                    Model.SelectedUsersGroupRoles.Value.AddChildNode(new StringValueNode(item));
                }
            }
                
if (resp.UserSearchText != null)
            {
                Model.UserSearchText.Value = resp.UserSearchText;
                Model.UserSearchText.OriginalValue = Model.UserSearchText.Value;
            }
                
if (resp.UsersToAddSearchResult != null && resp.UsersToAddSearchResult.Count > 0)
            {
                // User search results and selected users go through UsersModelsAdapter, with the
                // same non-empty rule as the other lists.
                Model.UsersToAddSearchResult.Value = UsersModelsAdapter.Transform(Model.UsersToAddSearchResult.Value, resp.UsersToAddSearchResult);
                Model.UsersToAddSearchResult.OriginalValue = Model.UsersToAddSearchResult.Value;
            }
                
if (resp.SelectedUsers != null && resp.SelectedUsers.Count > 0)
            {
                Model.SelectedUsers.Value = UsersModelsAdapter.Transform(Model.SelectedUsers.Value, resp.SelectedUsers);
                Model.SelectedUsers.OriginalValue = Model.SelectedUsers.Value;
            }
                
if (resp.SelectedUsersCodes != null && resp.SelectedUsersCodes.Count > 0)
            {
                // Same rebuild as SelectedUsersGroupRoles: a fresh node is stored in Value and
                // OriginalValue, then one child is added per code.
                Model.SelectedUsersCodes.Value = new NodeBase<StringValueNode>();
                Model.SelectedUsersCodes.OriginalValue = Model.SelectedUsersCodes.Value;

                foreach (var item in resp.SelectedUsersCodes.Items)
                {
                    Model.SelectedUsersCodes.Value.AddChildNode(new StringValueNode(item));
                }
            }
                
if (resp.UsersToAddSearchCriteria != null)
            {
                // The user search criteria are mapped by ReferencesModelsAdapter, not
                // UsersModelsAdapter, and need only be non-null.
                Model.UsersToAddSearchCriteria.Value = ReferencesModelsAdapter.Transform(Model.UsersToAddSearchCriteria.Value, resp.UsersToAddSearchCriteria);
                Model.UsersToAddSearchCriteria.OriginalValue = Model.UsersToAddSearchCriteria.Value;
            }
                
// Start index, end index and page number are checked one by one. A response carrying only
// UsersToAddPageNumber = 2 updates the page number to 2 and leaves the start and end indexes as
// they were.
if (@resp.UsersToAddStartIndex.HasValue)
            {
                Model.UsersToAddStartIndex.Value = resp.UsersToAddStartIndex;
                Model.UsersToAddStartIndex.OriginalValue = Model.UsersToAddStartIndex.Value;
            }
                
if (@resp.UsersToAddEndIndex.HasValue)
            {
                Model.UsersToAddEndIndex.Value = resp.UsersToAddEndIndex;
                Model.UsersToAddEndIndex.OriginalValue = Model.UsersToAddEndIndex.Value;
            }
                
if (@resp.UsersToAddPageNumber.HasValue)
            {
                Model.UsersToAddPageNumber.Value = resp.UsersToAddPageNumber;
                Model.UsersToAddPageNumber.OriginalValue = Model.UsersToAddPageNumber.Value;
            }
                
if (resp.BUsToAddSearchCriteria != null)
            {
                // Business unit criteria, results and selections all pass through
                // BusinessunitsModelsAdapter. The criteria object needs only to be non-null, while
                // the two lists also need Count > 0.
                Model.BUsToAddSearchCriteria.Value = BusinessunitsModelsAdapter.Transform(Model.BUsToAddSearchCriteria.Value, resp.BUsToAddSearchCriteria);
                Model.BUsToAddSearchCriteria.OriginalValue = Model.BUsToAddSearchCriteria.Value;
            }
                
if (resp.BUsToAddSearchResult != null && resp.BUsToAddSearchResult.Count > 0)
            {
                Model.BUsToAddSearchResult.Value = BusinessunitsModelsAdapter.Transform(Model.BUsToAddSearchResult.Value, resp.BUsToAddSearchResult);
                Model.BUsToAddSearchResult.OriginalValue = Model.BUsToAddSearchResult.Value;
            }
                
if (resp.SelectedBUs != null && resp.SelectedBUs.Count > 0)
            {
                Model.SelectedBUs.Value = BusinessunitsModelsAdapter.Transform(Model.SelectedBUs.Value, resp.SelectedBUs);
                Model.SelectedBUs.OriginalValue = Model.SelectedBUs.Value;
            }
                
if (resp.SelectedBUsUI != null && resp.SelectedBUsUI.Count > 0)
            {
                // SelectedBUsUI is handled as a string list like the other NodeBase fields, with
                // one StringValueNode per item.
                Model.SelectedBUsUI.Value = new NodeBase<StringValueNode>();
                Model.SelectedBUsUI.OriginalValue = Model.SelectedBUsUI.Value;

                foreach (var item in resp.SelectedBUsUI.Items)
                {
                    Model.SelectedBUsUI.Value.AddChildNode(new StringValueNode(item));
                }
            }
                
if (resp.AvaiableWorkflows != null && resp.AvaiableWorkflows.Count > 0)
            {
                // Both workflow lists use WorkflowModelsAdapter and are skipped when empty, so a
                // response with no workflows keeps the list already in the model.
                Model.AvaiableWorkflows.Value = WorkflowModelsAdapter.Transform(Model.AvaiableWorkflows.Value, resp.AvaiableWorkflows);
                Model.AvaiableWorkflows.OriginalValue = Model.AvaiableWorkflows.Value;
            }
                
if (resp.AvailableWorkflowsInMemory != null && resp.AvailableWorkflowsInMemory.Count > 0)
            {
                Model.AvailableWorkflowsInMemory.Value = WorkflowModelsAdapter.Transform(Model.AvailableWorkflowsInMemory.Value, resp.AvailableWorkflowsInMemory);
                Model.AvailableWorkflowsInMemory.OriginalValue = Model.AvailableWorkflowsInMemory.Value;
            }
                // Hook name and type are plain values, assigned directly and only when not null.
                if (resp.CurrentHookName != null)
            {
                Model.CurrentHookName.Value = resp.CurrentHookName;
                Model.CurrentHookName.OriginalValue = Model.CurrentHookName.Value;
            }
                
if (resp.CurrentHookType != null)
            {
                Model.CurrentHookType.Value = resp.CurrentHookType;
                Model.CurrentHookType.OriginalValue = Model.CurrentHookType.Value;
            }
                
if (resp.WorkflowInEdition != null)
            {
                Model.WorkflowInEdition.Value = WorkflowModelsAdapter.Transform(Model.WorkflowInEdition.Value, resp.WorkflowInEdition);
                Model.WorkflowInEdition.OriginalValue = Model.WorkflowInEdition.Value;
            }
                
// The workflow paging values follow the same HasValue rule as the user paging values, so an absent
// value keeps the model's current one.
if (@resp.WorkflowToAddPageNumber.HasValue)
            {
                Model.WorkflowToAddPageNumber.Value = resp.WorkflowToAddPageNumber;
                Model.WorkflowToAddPageNumber.OriginalValue = Model.WorkflowToAddPageNumber.Value;
            }
                
if (@resp.WorkflowToAddStartIndex.HasValue)
            {
                Model.WorkflowToAddStartIndex.Value = resp.WorkflowToAddStartIndex;
                Model.WorkflowToAddStartIndex.OriginalValue = Model.WorkflowToAddStartIndex.Value;
            }
                if (resp.WorkflowToAddEndIndex.HasValue)
            {
                Model.WorkflowToAddEndIndex.Value = resp.WorkflowToAddEndIndex;
                Model.WorkflowToAddEndIndex.OriginalValue = Model.WorkflowToAddEndIndex.Value;
            }
                if (resp.TeamMemberDetailList != null && resp.TeamMemberDetailList.Count > 0)
            {
                // Team member details come through ProcedureTeamsModelsAdapter like the other team
                // parts.
                Model.TeamMemberDetailList.Value = ProcedureTeamsModelsAdapter.Transform(Model.TeamMemberDetailList.Value, resp.TeamMemberDetailList);
                Model.TeamMemberDetailList.OriginalValue = Model.TeamMemberDetailList.Value;
            }
                
if (resp.ProcedureProfileCatalogName != null)
            {
                Model.ProcedureProfileCatalogName.Value = resp.ProcedureProfileCatalogName;
                Model.ProcedureProfileCatalogName.OriginalValue = Model.ProcedureProfileCatalogName.Value;
            }
                
if (resp.CurrentPPI != null)
            {
                Model.CurrentPPI.Value = resp.CurrentPPI;
                Model.CurrentPPI.OriginalValue = Model.CurrentPPI.Value;
            }
                
// FromAPP is the third flag written on every call, regardless of its value.
Model.FromAPP.Value = @resp.FromAPP;
                Model.FromAPP.OriginalValue = Model.FromAPP.Value;
if (resp.SelectedUsersDocumentAccess != null && resp.SelectedUsersDocumentAccess.Count > 0)
            {
                // The document access list is rebuilt from scratch. When the response has at least
                // one entry, Value is replaced by a new node holding exactly the response's items.
                Model.SelectedUsersDocumentAccess.Value = new NodeBase<StringValueNode>();
                Model.SelectedUsersDocumentAccess.OriginalValue = Model.SelectedUsersDocumentAccess.Value;

                foreach (var item in resp.SelectedUsersDocumentAccess.Items)
                {
                    Model.SelectedUsersDocumentAccess.Value.AddChildNode(new StringValueNode(item));
                }
            }
                
// OnAfterFillModel runs only after every field above has been set, so anything it reads from Model
// already reflects this response. Field assignments placed after this call would not be visible to
// it.
OnAfterFillModel();
}
	}
}
