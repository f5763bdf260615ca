/*
 * Adds and removes procedure team membership on a profile edit screen, keeping the model and its
 * flat tree view in step. Removing a users group takes it out of the model's group list and, only
 * for a group with a positive Id and no positive ProcedureTeamId, puts it back into the available
 * groups. Adding users turns each selected user into a member model, then
 * AddMembersToCurrentDocument copies those members into one target document or into every document
 * of the current team. It inserts tree rows for them and clears the selection state afterwards.
 * Both actions return an empty result.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.FlatTreeRowCreators.TeamAccesses;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Marketplace.Businessunits.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Services.Marketplace.Contracts.References;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers {
    public partial class ProcedureProfileCatalogEditTeamController :
        Generated.ProcedureProfileCatalogEditTeamControllerGenerated {

        #region overrides of ProcedureProfileCatalogEditTeamControllerGenerated
        protected override ActionResult RemoveUsersGroupInternal() {
            // Single throws when no group, or more than one group, carries the requested unique
            // identifier.
            var selectedGroup = Model.UsersGroups.Value.Single(t => t.Value.UniqueIdentifier.Value.Equals(RemoveUsersGroupUsersGroupUId));
            Model.UsersGroups.Value.RemoveChildNode(selectedGroup);
            // A group without an Id, or with an Id of zero or less, is dropped and not offered
            // again as available.
            if (selectedGroup.Value.Id.HasValue) {
                var id = selectedGroup.Value.Id.Value;
                if (id > 0) {
                    if (!selectedGroup.Value.ProcedureTeamId.HasValue || selectedGroup.Value.ProcedureTeamId.Value <= 0) {
                        Model.AvaiableUsersGroups.Value.AddChildNode(selectedGroup);
                    }
                }
            }

            return new EmptyResult();
        }
        
        private void AddMembersToCurrentDocument(CustomList<ProcedureTeamMemberModel> members) {
            if (members.Count > 0) {
                var treeData = (MVCViewFlatTreeData) Model.GetElementData(TEAM_FLAT_TREE_DATA_KEY);
                //Bind docs to where members will be added
                var docs = new CustomList<ProcedureTeamDocumentModel>();

                // With no target document set, the members go to every document of the current
                // team.
                if (Model.DocumentToAddTo.Value == null) {
                    foreach (var doc in Model.CurrentTeam.Value.ProcedureDocuments.Value) {
                        docs.Add(doc.Value);
                    }
                } else {
                    docs.Add(Model.DocumentToAddTo.Value);
                }

                MVCViewFlatTreeRowData row;
                int rowIndex;
                ProcedureTeamMemberRowCreator memberRow;
                ProcedureTeamMemberModel member;
                foreach (var anDoc in docs) {
                    // The row is found by the trimmed document name and may be null, in which case
                    // only the model is updated.
                    row = treeData.GetRowData(anDoc.DocumentName.Value.Trim());
                    if (!anDoc.ProcedureMembers.HasValue) anDoc.ProcedureMembers.Value = new NodeBase<ProcedureTeamMemberModelValueNode>();
                    // New rows are inserted after the document's existing members, and the index
                    // moves on by one for each row added.
                    rowIndex = anDoc.ProcedureMembers.Value.ChildNodesCount;
                    for (var i = 0; i < members.Count; i++) {
                        var m = members[i];
                        // A member is skipped when the document already holds one with the same
                        // Key and KeyType, so adding the same user twice has no effect.
                        if (!anDoc.ProcedureMembers.Value.Exists(mb =>
                            mb.Value.Key.Value.Equals(m.Key.Value) && mb.Value.KeyType.Value.Equals(m.KeyType.Value))) {
                            // Each document receives its own clone, so the member models are not
                            // shared between documents.
                            member = (ProcedureTeamMemberModel) m.Clone();
                            anDoc.ProcedureMembers.Value.AddChildNode(new ProcedureTeamMemberModelValueNode(member));
                            if (row != null) {
                                if (row.IsExpanded != null) {
                                    if (row.IsExpanded.Value.HasValue) {
                                        // An expanded row gets the new child row inserted
                                        // directly; otherwise the row is marked expanded and
                                        // rendered again.
                                        if (row.IsExpanded.Value.Value) {
                                            memberRow = new ProcedureTeamMemberRowCreator();
                                            memberRow.Tag = new ProcedureTeamMemberTag(member);
                                            memberRow.Tag.ParentDocName = anDoc.DocumentName.Value;
                                            memberRow.ParentRow = row.RowCreator;
                                            row.AddRowAndExpand(memberRow, rowIndex++, this, false);
                                            continue;
                                        }
                                    }
                                }

                                row.IsExpanded = BooleanValueWrapper.TRUE;
                                row.RenderRow(this, true, false);
                            }
                        }
                    }
                }

                // The target document and selections are cleared only when at least one member was
                // passed in.
                Model.DocumentToAddTo.Value = null;
                Model.SelectedUsers.Value = null;
                Model.SelectedBUs.Value = null;
            }
        }
        #endregion

        #region overrides of ProcedureProfileCatalogEditTeamControllerGenerated
        protected override ActionResult OnUsersAddedInternal() {
            // With no selected users nothing is added and the selection state is left as it is.
            if (Model.SelectedUsers.HasValue) {
                var members = new CustomList<ProcedureTeamMemberModel>();
                ProcedureTeamMemberModel mm;
                foreach (var u in Model.SelectedUsers.Value) {
                    mm = new ProcedureTeamMemberModel();
                    // GetHashCode of an int returns the int itself, so KeyType holds the enum's
                    // numeric value as a string.
                    mm.KeyType.Value = ((int)KeyTypeDataContract.USER).GetHashCode().ToString();
                    mm.Key.Value = u.Value.UserCode.Value;
                    mm.Label.Value =
                        u.Value.DisplayName.Value;
                    // Every member created from a selected user starts with this same fixed
                    // permission level.
                    mm.PermissionLevel.Value = (short) 31;
                    members.Add(mm);
                }

                AddMembersToCurrentDocument(members);
            }

            return new EmptyResult();
        }
        #endregion
    }
}
