/*
 * Drives a modal that picks users groups and users group roles and adds them as members of
 * procedure team documents. IndexInternal seeds a shared list of selected ids from an optional
 * target document's existing members, OnCheckChanged toggles ids in that list as tree rows are
 * checked, and AddInternal turns the final list into member entries on one document or on all team
 * documents, then closes the modal. The selectable flat tree is built once and cached in the
 * model's element data under TEAMS_FLAT_TREE_DATA_KEY. Code that changes what the rows should show
 * removes that entry so the next initialization rebuilds the tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.GridView;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers
{
    public class SelectUsersGroupsSupportController : AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated.SelectUsersGroupsSupportControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController
    {
        /// <summary>
        /// Used both as the model element-data key for the cached tree configuration and as the
        /// tree element's DataKey, so the two must stay the same string.
        /// </summary>
        public const string TEAMS_FLAT_TREE_DATA_KEY = "AvaiableUsersGroupsTree";

        protected override System.Web.Mvc.ActionResult IndexInternal()
        {
            // With no document name, DocumentToAddTo is left as it is; when it is null,
            // AddInternal applies the selection to every document of the current team.
            if (!string.IsNullOrWhiteSpace(IndexProcedureTeamDocumentName))
            {
                // Matching is an exact, case-sensitive string comparison; SingleOrDefault also
                // throws if two documents share the name.
                AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamDocumentModelValueNode teamDocument = base.Model.CurrentTeam.Value.ProcedureDocuments.Value.SingleOrDefault( inDoc => inDoc.Value.DocumentName.Value.Equals(IndexProcedureTeamDocumentName));

                if(teamDocument == null || !teamDocument.HasValue)
                    throw new ArgumentException(string.Format("Procedure Team Document with name \"{0}\" was not found!", IndexProcedureTeamDocumentName));

                //Team document was found, setting it to be modified
                base.Model.DocumentToAddTo.Value = teamDocument.Value;
            }

            // A fresh selection node is created on each Index call, so any checks left over from
            // an earlier opening are discarded.
            base.Model.SelectedUsersGroupRoles.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<StringValueNode>();

            //fill the currently available team participants
            if(base.Model.DocumentToAddTo.Value != null)
            {
                //if the participants node is null, create it
                if(!base.Model.DocumentToAddTo.Value.ProcedureMembers.HasValue)
                {
                    // An empty members node is created here so both the loop below and AddInternal
                    // can enumerate it without a null check.
                    base.Model.DocumentToAddTo.Value.ProcedureMembers.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ProcedureTeamMemberModelValueNode>();
                }

                foreach(var teamParticipant in base.Model.DocumentToAddTo.Value.ProcedureMembers.Value)
                {
                    // Each existing member key becomes a pre-checked selection, so reopening for a
                    // document shows its current members as selected.
                    base.Model.SelectedUsersGroupRoles.Value.AddChildNode(teamParticipant.Value.Key);
                }
            }

            //forcing flat tree refresh
            if (base.Model.HasElementData(TEAMS_FLAT_TREE_DATA_KEY))
            {
                // The cached rows hold helpers that point to the old selection node replaced
                // above, so the cache is dropped to make the tree rebuild against the new one.
                base.Model.RemoveElementData(TEAMS_FLAT_TREE_DATA_KEY);
            }

            return base.IndexInternal();
        }

        /// <summary>
        /// Called after a new users group is created elsewhere; the created group is read from
        /// another model instance stored under the key passed in
        /// OnUsersGroupCreatedViewTeamModelKey.
        /// </summary>
        protected override System.Web.Mvc.ActionResult OnUsersGroupCreatedViewInternal()
        {
            AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersGroupEditModel teamModel = (AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersGroupEditModel) GetModelInstance(OnUsersGroupCreatedViewTeamModelKey);

            // The group is appended to the model's list first, because the rebuild that follows
            // only creates rows for groups already in that list.
            base.Model.UsersGroups.Value.AddChildNode(teamModel.CurrentUsersGroup);

            RefreshTreeUsersGroup();

            // The refreshed tree markup has already been written through the HTML writer, so no
            // further view result is needed.
            return new EmptyResult();
        }

         /// <summary>
         /// Removal must come before initialization, because
         /// InitializeAvaiableUsersGroupsTreeElement only builds the configuration when the key is
         /// absent.
         /// </summary>
         private void RefreshTreeUsersGroup()
        {
            //forcing flat tree refresh
            if (base.Model.HasElementData(TEAMS_FLAT_TREE_DATA_KEY))
            {
                base.Model.RemoveElementData(TEAMS_FLAT_TREE_DATA_KEY);
            }

            InitializeAvaiableUsersGroupsTreeElement();

            using (HtmlTextWriter html = CreateHtmlTextWriter())
            {
                _fltAvaiableUsersGroupsTree.Render(html);
            }
        }

        /// <summary>
        /// After the base initialization, the configuration is built only when none is cached;
        /// otherwise the stored data is left in place and the DataKey is not set again here.
        /// </summary>
        public override void InitializeAvaiableUsersGroupsTreeElement() 
        {
            base.InitializeAvaiableUsersGroupsTreeElement();

            MVCViewFlatTreeData flatTreeData = null;

            if (!base.Model.HasElementData(TEAMS_FLAT_TREE_DATA_KEY))
            {
                //creating flat tree "MVC-interactive data"
                flatTreeData = new MVCViewFlatTreeData();
                base.Model.AddElementData(TEAMS_FLAT_TREE_DATA_KEY, flatTreeData);

                //configuring flat tree functionalities
                _fltAvaiableUsersGroupsTree.DataKey = TEAMS_FLAT_TREE_DATA_KEY;

                // The tree is fully expanded with checkboxes and expand boxes on, and sorting and
                // paging off, so all groups and roles appear on one page in model order.
                flatTreeData.EnableSort = BooleanValueWrapper.FALSE;
                flatTreeData.IsExpanded = BooleanValueWrapper.TRUE;
                flatTreeData.ShowRowsCheckBoxes = BooleanValueWrapper.TRUE;
                flatTreeData.ShowRowsExpandCollapseBoxes = BooleanValueWrapper.TRUE;
                flatTreeData.UsePaging = BooleanValueWrapper.FALSE;

                //configuring flat tree columns and contents (row construction)

                //setting the header row
                AlneDex.Mvc.Marketplace.ProcedureTeams.FlatTreeRowCreators.UsersGroupTreeHeader header = new AlneDex.Mvc.Marketplace.ProcedureTeams.FlatTreeRowCreators.UsersGroupTreeHeader();
                // The header row gets a fixed identifier so it can be told apart from the content
                // rows.
                header.Tag = new FlatTreeRowModelBase() { Identifier = "UsersGroupsTreeHeader" };
                flatTreeData.FlatTreeHeaderRowCreator = header;

                //adding the context row
                flatTreeData.AddContextCell(new AlneDex.Mvc.Marketplace.ProcedureTeams.FlatTreeRowCreators.UserGroupCreateUsersGroupCellCreator());

                //adding the content rows
                if (base.Model.UsersGroups.HasValue)
                {
                    foreach (var usersGroup in base.Model.UsersGroups.Value)
                    {
                        var row = new AlneDex.Mvc.Marketplace.ProcedureTeams.FlatTreeRowCreators.UsersGroupSelectionMultiple.UsersGroupSelectionMultipleUsersGroupRow();
                        // Each row's helper receives the group and the current selection node,
                        // linking what the row shows to the same list that OnCheckChanged and
                        // AddInternal change.
                        row.Tag = new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersGroupSelectionModelHelper(usersGroup.Value, base.Model.SelectedUsersGroupRoles.Value);

                        flatTreeData.AddItem(row);
                    }
                }
            }
        }

        /// <summary>
        /// Builds member entries from the selected ids; with a target document, members that are no
        /// longer selected are removed and members that stay selected are kept as they are.
        /// </summary>
        protected override System.Web.Mvc.ActionResult AddInternal()
        {
            System.Web.Mvc.ActionResult action = null;

            //checked rows will be replaced
            if (base.Model.DocumentToAddTo.Value != null)
            {
                //Avoid adding duplicates to participant list
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ProcedureTeamMemberModel> teamMembersList = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ProcedureTeamMemberModel>();

                // Example: existing members A and B with selection {B, C}. A is queued for
                // removal, B is taken out of the selection because it is already present, and only
                // C is added below.
                foreach (ProcedureTeamMemberModelValueNode currentTeamMember in base.Model.DocumentToAddTo.Value.ProcedureMembers.Value)
                {
                    string uid = currentTeamMember.Value.Key.Value;
                    StringValueNode selMember = base.Model.SelectedUsersGroupRoles.Value.SingleOrDefault(t => t.Value.Equals(uid));

                    if (selMember == null)
                        teamMembersList.AddChildNode(currentTeamMember.Value);
                    else
                        base.Model.SelectedUsersGroupRoles.Value.RemoveChildNode(selMember);

                    
                }

                // Removal runs after the loop so the members node is not changed while it is being
                // enumerated.
                foreach (var member in teamMembersList)
                {
                    //we want to "replace" participants
                    base.Model.DocumentToAddTo.Value.ProcedureMembers.Remove(member);
                }
            }

            //adding Team participants
            foreach (StringValueNode selUGorUGRUID in base.Model.SelectedUsersGroupRoles.Value)
            {
                string selUGorUGRUIDValue = selUGorUGRUID.Value;

                //clone userGroup OR create new one
                ProcedureTeamMemberModel newTeamMember = new ProcedureTeamMemberModel();
                newTeamMember.Key.Value = selUGorUGRUID.Value;
                // Every added member gets this same fixed permission level, whether the id names a
                // group or a group role.
                newTeamMember.PermissionLevel.Value = (short)31;

                bool found = false;

                //add UsersGroup-level permission
                foreach (UsersGroupModelValueNode ug in base.Model.UsersGroups.Value)
                {
                    // An id that matches no group and no role keeps the default KeyType and Label
                    // of a new member model.
                    if(ug.Value.UniqueIdentifier.Value.Equals(selUGorUGRUIDValue))
                    {
                        //__This is a UsersGroup (position 3)
                        newTeamMember.KeyType.Value = "3";
                        newTeamMember.Label.Value = ug.Value.Name.Value;
                        found = true;
                    }
                    else
                    {
                        foreach (UsersGroupRoleModelValueNode ugr in ug.Value.Roles.Value)
                        {
                            if(ugr.Value.UniqueIdentifier.Value.Equals(selUGorUGRUIDValue))
                            {
                                //__This is a UG/UGR duo (position 4)
                                newTeamMember.KeyType.Value = "4";
                                // The role label combines the names, for example group "Sales" and
                                // role "Lead" give "Sales :: Lead".
                                newTeamMember.Label.Value = string.Format("{0} :: {1}", ug.Value.Name.Value, ugr.Value.Name.Value);
                                found = true;
                                break;
                            }
                        }
                    }

                    // Stops scanning groups at the first match, because the inner break only
                    // leaves the roles loop.
                    if (found)
                    {
                        break;
                    }
                }

                Fenlalio.CommonLibrary.Collections.CustomList<ProcedureTeamDocumentModel> documencts = new Fenlalio.CommonLibrary.Collections.CustomList<ProcedureTeamDocumentModel>();

                // A null target means "all documents", so each document of the current team
                // receives the new member.
                if (base.Model.DocumentToAddTo.Value == null)
                {
                    //applying changes to ALL DOCUMENTS
                    foreach (var document in base.Model.CurrentTeam.Value.ProcedureDocuments.Value)
                    {
                        documencts.Add(document.Value);
                    }
                }
                else
                {
                    //applying member to a specific document
                    documencts.Add(base.Model.DocumentToAddTo.Value);
                }

                //create a new team member for EACH selected documents
                foreach (var document in documencts)
                {
                    // Each document gets its own clone, so the documents do not share a single
                    // member instance.
                    var member = (ProcedureTeamMemberModel)newTeamMember.Clone();

                    if (document.ProcedureMembers.Value == null)
                    {
                        document.ProcedureMembers.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ProcedureTeamMemberModelValueNode>();
                    }

                    // A member is skipped only when both Key and KeyType already match, so the
                    // same document never gets the same member twice.
                    if (!document.ProcedureMembers.Value.Exists(m => m.Value.Key.Value.Equals(member.Key.Value) && m.Value.KeyType.Value.Equals(member.KeyType.Value)))
                    {
                        document.ProcedureMembers.Value.AddChildNode(new ProcedureTeamMemberModelValueNode(member));
                    }
                }
            }

            //clear the selected row identifiers
            base.Model.SelectedUsersGroupRoles.Value.ClearChildNodes();

            // Closes the modal and names the opener's controller, view and callback so the opener
            // can refresh itself.
            action = this.CloseModalAndCallOpenerAction("ProcedureProfile", "ProcedureProfileCatalogEditTeam", "OnUsersGroupsRolesAdded");

            return action;
        }

        /// <summary>
        /// Toggles one row's id in the selection. Groups and their roles exclude each other:
        /// checking group G with roles R1 and R2 adds G and removes R1 and R2, and checking R1
        /// while G is selected adds nothing.
        /// </summary>
        public System.Web.Mvc.ActionResult OnCheckChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            // The tag is the selection helper set in InitializeAvaiableUsersGroupsTreeElement; a
            // non-null UsersGroup marks a group row and otherwise the row is treated as a role
            // row.
            AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersGroupSelectionModelHelper tag = (AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersGroupSelectionModelHelper)rowData.RowCreator.GetTag();

            //UsersGroup is checked
            if(tag.UsersGroup != null)
            {
                string ugUId = tag.UsersGroup.UniqueIdentifier.Value;

                // A successful removal means the group was selected, so unchecking just drops its
                // id and leaves its roles untouched.
                if(!base.Model.SelectedUsersGroupRoles.Remove(ugUId))
                {
                    base.Model.SelectedUsersGroupRoles.Value.AddChildNode(new StringValueNode(ugUId));

                    //children UGRs of this UsersGroup must be removed from being added
                    foreach(var child in rowData.AllChildRows)
                    {
                        // Child rows are assumed to be role rows, since their tags are read
                        // through Role.
                        string ugrUId = ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersGroupSelectionModelHelper)child.RowCreator.GetTag()).Role.UniqueIdentifier.Value;
                        base.Model.SelectedUsersGroupRoles.Remove(ugrUId);
                    }
                }
            }
            else
            {
                //UsersGroupRole is checked
                string ugrUId = tag.Role.UniqueIdentifier.Value;

                if (!base.Model.SelectedUsersGroupRoles.Remove(ugrUId))
                {
                    // The parent row's tag is read as a group helper to find the group id that
                    // covers this role.
                    string parentRowUId = ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersGroupSelectionModelHelper)rowData.RowCreator.ParentRow.GetTag()).UsersGroup.UniqueIdentifier.Value;

                    if(base.Model.SelectedUsersGroupRoles.Value.Exists(r => r.Value.Equals(parentRowUId)))
                    {
                        //the checkbox corresponding to it's parent was already checked
                        //i.e. team is shared by the UsersGroup, so the UGR is not added on its own

                        //mark the row as checked (update FlatTreeData)
                        rowData.IsChecked = BooleanValueWrapper.TRUE;

                        //forcing flat tree refresh
                        if (base.Model.HasElementData(TEAMS_FLAT_TREE_DATA_KEY))
                        {
                            base.Model.RemoveElementData(TEAMS_FLAT_TREE_DATA_KEY);
                        }

                        InitializeAvaiableUsersGroupsTreeElement();

                        using (HtmlTextWriter html = CreateHtmlTextWriter())
                        {
                            _fltAvaiableUsersGroupsTree.Render(html);
                        }
                    }
                    else
                    {
                        //only add UGR's UId, since the parent's one is NOT CHECKED
                        base.Model.SelectedUsersGroupRoles.Value.AddChildNode(new StringValueNode(ugrUId));
                    }
                }
            }

            // Any markup needed was written directly to the HTML writer, so an empty result is
            // enough.
            return new EmptyResult();
        }

        /// <summary>
        /// Expanding or collapsing a row needs no server-side handling here.
        /// </summary>
        public ActionResult OnExpandChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Nothing happens before a single row expands.
        /// </summary>
        public void OnBeforeExpand(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            
        }

        /// <summary>
        /// Nothing happens before all rows expand.
        /// </summary>
        public void OnBeforeExpandAll(string contextKey)
        {
            
        }




    }
}
