/*
 * Saves the team being edited on the procedure profile catalog team screen and refreshes the page
 * parts that depend on it. The steps are: run two validations, set default flag values, ask the
 * service for the catalog's current default team, and drop user group references that are no
 * longer in Model.UsersGroups. It then gives the current company edit access on the team's
 * documents and sends the team to the service, replacing the model with the service's reply.
 * Afterwards it demotes the previous default team if needed, clears the cached tree data,
 * re-renders the affected elements and posts a success message.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers
{
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.DocumentsManager.Entities;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.EntitiesBase.Entities;
    using Fenlalio.CommonLibrary.EntitiesBase.CommonLog;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Entities;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    using AlneDex.BLTemplate.Mvc.Helpers;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using AlneDex.BLTemplate.Services.Contracts.CommonBusiness;
    using AlneDex.CommonBusiness.Services.Contracts.CommonBusiness;
    using AlneDex.CommonBusiness.Services.Contracts.Products;
    using AlneDex.CommonBusiness.Services.Contracts.Users;
    using AlneDex.Mvc.Community.Helpers;
    using AlneDex.Mvc.Community.Models;
    using AlneDex.Mvc.Marketplace.Helpers;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
    using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
    using AlneDex.Services.Marketplace.Contracts.References;

    public partial class ProcedureProfileCatalogEditTeamController: Generated.ProcedureProfileCatalogEditTeamControllerGenerated
    {
        /// <summary>
        /// Returns false when either validation fails, with nothing saved; otherwise it saves the
        /// team and returns true from one of two branches, chosen by whether the screen was
        /// creating or updating a team.
        /// </summary>
        private bool SaveOperationType()
        {
            // On failure this returns false without adding a message of its own, unlike the model
            // version check below.
            if (!ValidApprovalWorkflows())
            {
                return false;
            }

            if (!ValidadeCurrentModelVersion())
            {
                base.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(MarketplaceSentences.WorkflowMessages.CurrentModelVersionNumberOutdated.Value));
                return false;
            }

            // Every save through this method marks the team as manually created, whether it is new
            // or being updated.
            Model.CurrentTeam.Value.IsCreatedManually.Value = true;

            // Only a team being created is forced to the active state; an update keeps whatever
            // activation state the model already has.
            if (Model.CurrentPerspective.CompareTo(ProcedureProfileCatalogEditTeamPerspectiveEnum.CreateTeam) == 0)
            {
                Model.CurrentTeam.Value.ActivationState.Value = BaseStateDataContract.ActiveState;
            }

            ProcedureTeamDataContract defaultTeam = null;

            // The default team is read before the update is sent, so the result is the default as
            // it stood before this save. The query uses catalog name, catalog version, company and
            // origin side.
            using (var wsClient = new ProcedureTeamsServiceClient())
            {
                var request = new GetDefaultProfileCatalogTeamRequestMessage(CurrentUserContext);
                request.QueryParameters = new GetDefaultProfileCatalogTeamQueryParametersDataContract();
                request.QueryParameters.CatalogName = Model.CurrentTeam.Value.ProcedureUniqueName.Value;
                request.QueryParameters.CatalogVersion = Model.CurrentTeam.Value.ProcedureVersion.Value.Value;
                request.QueryParameters.CompanyCode = CurrentUserContext.CurrentCompanyCode;
                request.QueryParameters.OriginSide = Model.CurrentTeam.Value.BelongsTo.Value.Value;

                var response = wsClient.GetDefaultProfileCatalogTeam(request);

                defaultTeam = response.QueryResult;
            }

            // Unset AllControl and Default flags are given false, so the checks below and the
            // transform to the service contract always see a value.
            if (Model.CurrentTeam.Value.AllControl.HasValue == false)
            {
                Model.CurrentTeam.Value.AllControl.Value = false;
            }

            if (Model.CurrentTeam.Value.Default.HasValue == false)
            {
                Model.CurrentTeam.Value.Default.Value = false;
            }
            else if (defaultTeam != null)
            {
                // If the team being saved is already the catalog's default, defaultTeam is cleared
                // so the demotion step after the update does not reset the team that was just
                // saved.
                if (defaultTeam.Id == Model.CurrentTeam.Value.Id.Value)
                {
                    defaultTeam = null;
                }
            }

            // A missing redefined-groups list is replaced with an empty node, so the loop below
            // runs zero times instead of failing on null.
            if (Model.CurrentTeam.Value.RedefinedUsersGroups.Value == null)
                Model.CurrentTeam.Value.RedefinedUsersGroups.Value = new NodeBase<UsersGroupModelValueNode>();

            // Stale entries are collected first and removed after the loop, so the collection is
            // not changed while it is being enumerated.
            CustomList<UsersGroupModel> toRemove = new CustomList<UsersGroupModel>();
            
            foreach(var group in Model.CurrentTeam.Value.RedefinedUsersGroups.Value)
            {
                // A redefined group is kept only if a group with the same UniqueIdentifier still
                // exists in Model.UsersGroups.
                if(!Model.UsersGroups.Value.Exists(t=> t.Value.UniqueIdentifier.Value.Equals(group.Value.UniqueIdentifier.Value)))
                {
                    toRemove.Add(group.Value);
                }
            }

            foreach(var i in toRemove)
            {
                Model.CurrentTeam.Value.RedefinedUsersGroups.Remove(i);
            }

            if (Model.CurrentTeam.Value.UsersGroupsIds.Value == null)
                Model.CurrentTeam.Value.UsersGroupsIds.Value = new NodeBase<Int64ValueNode>();

            var toRemoveIds = new CustomList<Int64ValueNode>();

            // Same pruning for the id list, but matched on the numeric Id rather than the
            // UniqueIdentifier.
            foreach (var group in Model.CurrentTeam.Value.UsersGroupsIds.Value)
            {
                if(!Model.UsersGroups.Value.Exists(t=>t.Value.Id.Value == group.Value.Value))
                {
                    toRemoveIds.Add(group);
                }
            }

            foreach (var i in toRemoveIds)
            {
                Model.CurrentTeam.Value.UsersGroupsIds.Remove(i.Value);
            }

            // AllControl always has a value by this point, so this branch means AllControl is
            // false. New groups are then added to the redefined list, and owner access is applied
            // to the four invoice and warranty documents only. The else branch applies owner
            // access to every document.
            if (Model.CurrentTeam.Value.AllControl.HasValue == false || Model.CurrentTeam.Value.AllControl.Value == false)
            {
                foreach (var group in Model.UsersGroups.Value)
                {
                    if(group.Value.IsNew == true)
                    {
                        // The Contains check stops the same new group from being added twice when
                        // the team is saved more than once.
                        if(!Model.CurrentTeam.Value.RedefinedUsersGroups.Value.Contains(group))
                        {
                            Model.CurrentTeam.Value.RedefinedUsersGroups.Value.AddChildNode(group);
                        }
                    }
                }

                foreach(var document in Model.CurrentTeam.Value.ProcedureDocuments.Value)
                {
                    // Documents with no value or no name are skipped, so only named documents are
                    // matched against the four names.
                    if (document.HasValue==true && document.Value.DocumentName.HasValue==true)
                    {
                        if (document.Value.DocumentName.Value == "BuyerInvoice" ||
                            document.Value.DocumentName.Value == "BuyerWarranty" ||
                            document.Value.DocumentName.Value == "SupplierInvoice" ||
                            document.Value.DocumentName.Value == "SupplierWarranty")
                        {
                            var members = document.Value.ProcedureMembers.Value;

                            // The owner entry is the member whose Key equals the current company
                            // code; when there is none, a company member with edit access is
                            // created.
                            var ownerPermissions = members.FirstOrDefault(inList => inList.Value.Key.Value == CurrentUserContext.CurrentCompanyCode);
                            if (ownerPermissions == null)
                            {
                                ownerPermissions = new ProcedureTeamMemberModelValueNode();
                                ownerPermissions.Value = new ProcedureTeamMemberModel();
                                ownerPermissions.Value.Key.Value = CurrentUserContext.CurrentCompanyCode;
                                ownerPermissions.Value.PermissionLevel.Value = (short)MarketplacePermonssionsLevel.EditAccess;
                                // KeyType is stored as the string form of the Company value's hash
                                // code.
                                ownerPermissions.Value.KeyType.Value = KeyTypeDataContract.Company.GetHashCode().ToString();
                                ownerPermissions.Value.Label.Value = CurrentUserContext.CurrentCompanyCode;

                                document.Value.ProcedureMembers.Value.AddChildNode(ownerPermissions);
                            }
                            else
                            {
                                // An existing owner entry with any other permission level is
                                // raised to edit access.
                                if (ownerPermissions.Value.PermissionLevel.Value != (short)MarketplacePermonssionsLevel.EditAccess || ownerPermissions.Value.PermissionLevel.Value == null)
                                    ownerPermissions.Value.PermissionLevel.Value = (short)MarketplacePermonssionsLevel.EditAccess;
                            }
                        }                        
                    }
                }
            }
            else
            {
                // With AllControl true, every document in the team gets the same owner edit
                // access, whatever its name.
                foreach(var document in Model.CurrentTeam.Value.ProcedureDocuments.Value)
                {
                    var members = document.Value.ProcedureMembers.Value;

                    var ownerPermissions = members.FirstOrDefault(inList => inList.Value.Key.Value == CurrentUserContext.CurrentCompanyCode);
                    if (ownerPermissions == null)
                    {
                        ownerPermissions = new ProcedureTeamMemberModelValueNode();
                        ownerPermissions.Value = new ProcedureTeamMemberModel();
                        ownerPermissions.Value.Key.Value = CurrentUserContext.CurrentCompanyCode;
                        ownerPermissions.Value.PermissionLevel.Value = (short)MarketplacePermonssionsLevel.EditAccess;
                        ownerPermissions.Value.KeyType.Value = KeyTypeDataContract.Company.GetHashCode().ToString();
                        ownerPermissions.Value.Label.Value = CurrentUserContext.CurrentCompanyCode;

                        document.Value.ProcedureMembers.Value.AddChildNode(ownerPermissions);
                    }
                    else
                    {
                            if (ownerPermissions.Value.PermissionLevel.Value != (short)MarketplacePermonssionsLevel.EditAccess || ownerPermissions.Value.PermissionLevel.Value == null)
                            ownerPermissions.Value.PermissionLevel.Value = (short)MarketplacePermonssionsLevel.EditAccess;
                    }
                }
            }

            using (var wsClient = new ProcedureTeamsServiceClient())
            {
                var request = new UpdateProcedureTeamRequestMessage(CurrentUserContext);
                // The model is converted to a service contract for the update, and the reply is
                // converted back, so later steps read the team as the service saved it, including
                // its Default flag.
                request.ProcedureTeam = ProcedureTeamsModelsAdapter.Transform(Model.CurrentTeam.Value);

                var response = wsClient.UpdateProcedureTeam(request);

                Model.CurrentTeam.Value = ProcedureTeamsModelsAdapter.Transform(null, response.ProcedureTeamUpdated);
            }



            // The previous default is demoted only when there was one, it is a different team, and
            // the saved team came back from the service marked as default. Example: team 7 is
            // default and team 9 is saved with Default true, so team 7 gets Default false and is
            // persisted.
            if (defaultTeam != null)
            {
                if (Model.CurrentTeam.Value.Default.Value.Value == true)
                {
                    defaultTeam.Default = false;

                    ProcedureTeamsModelsAdapter.Transform(null, defaultTeam).Persist();
                }
            }

            // The cached flat-tree data is removed so the tree initializers below rebuild the team
            // and hook trees from the updated team.
            if (Model.HasElementData(TEAM_FLAT_TREE_DATA_KEY))
            {
                Model.RemoveElementData(TEAM_FLAT_TREE_DATA_KEY);
            }

            if (Model.HasElementData(HOOKS_FLAT_TREE_DATA_KEY))
            {
                Model.RemoveElementData(HOOKS_FLAT_TREE_DATA_KEY);
            }

            // After a create, the perspective switches to UpdateTeam, so later saves of the same
            // team take the update branch and keep its activation state.
            if (Model.CurrentPerspective.CompareTo(ProcedureProfileCatalogEditTeamPerspectiveEnum.CreateTeam) == 0)
            {
                Model.CurrentPerspective = ProcedureProfileCatalogEditTeamPerspectiveEnum.UpdateTeam;

                InitializeStepManagerElement();
                InitializeMainTableRow3Cell1StepPlaceElement();

                using (HtmlTextWriter writer = base.CreateHtmlTextWriter())
                {
                    _stpmStepManager.Render(writer);
                    _tblMainTableTrRow3TdCell1StphStepPlace.Render(writer);

                    // Only the current step's placeholder is shown. For example, with place id
                    // "P", steps "S1" and "S2", and S1 current, "P_S1" gets PlaceHolderDisplay and
                    // "P_S2" gets PlaceHolderHidden.
                    foreach (var step in _stpmStepManager.Steps)
                    {
                        WriteSetCssClass(string.Format("{0}_{1}", _tblMainTableTrRow3TdCell1StphStepPlace.ClientId, step.ClientId), step != _stpmStepManager.CurrentStep ? "PlaceHolderHidden" : "PlaceHolderDisplay", writer);
                    }
                }

                // The toolbar and its placeholder are re-rendered together with both trees, since
                // the screen is now in the update perspective.
                InitializeToolBarElement();
                InitializeToolBarPlaceHolderElement();
                InitializeTeamTreeElement();
                InitializeHooksTreeElement();
                InitializeStepManagerElement();

                using (HtmlTextWriter writer = base.CreateHtmlTextWriter())
                {
                    _tbToolBar.Render(writer);
                    _tbToolBarPlaceHolder.Render(writer);
                    _fltTeamTree.Render(writer);
                    _fltHooksTree.Render(writer);
                }

                base.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, BusinessLineSentences.ProcedureProfileMessages.ProcedureTeamCreateSuccess.Value);

                return true;
            }
            else
            {
                // On update, only the two trees are rebuilt and rendered; the step manager and
                // toolbar are left as they were.
                InitializeTeamTreeElement();
                InitializeHooksTreeElement();

                using (HtmlTextWriter writer = base.CreateHtmlTextWriter())
                {
                    _fltTeamTree.Render(writer);
                    _fltHooksTree.Render(writer);
                }

                base.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, BusinessLineSentences.ProcedureProfileMessages.ProcedureTeamUpdateSuccess.Value);

                return true;
            }
        }

    }
}
