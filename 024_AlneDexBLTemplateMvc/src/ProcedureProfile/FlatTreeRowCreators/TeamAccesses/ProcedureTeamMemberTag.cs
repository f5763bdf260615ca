/*
 * Serves as the flat-tree node for one team member: it keeps the member model and builds five
 * PermissionLevelValueNode objects, each pairing the member's PermissionLevel with one fixed
 * level, which the row creator binds to checkboxes. The unique code is prefixed with the parent
 * document name, so the same member listed under two documents gets two distinct codes.
 */
using System;
using AlneDex.Mvc.Marketplace.ProcedureTeams;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.FlatTreeRowCreators.TeamAccesses {
    [Serializable]
    public class ProcedureTeamMemberTag : IMVCViewFlatTreeNode {

        public PermissionLevelValueNode Access { get; private set; }
        public PermissionLevelValueNode Read { get; private set; }
        public PermissionLevelValueNode Edit { get; private set; }
        public PermissionLevelValueNode Create { get; private set; }
        public PermissionLevelValueNode Control { get; private set; }

        /// <summary>
        /// The constructor does not set this, so it must be assigned before GetFlatTreeUniqueCode
        /// runs. If it is null, String.Format renders it as empty and the code starts with "_".
        /// </summary>
        public String ParentDocName {
            get;
            set;
        }

        public ProcedureTeamMemberModel MemberModel { get; private set; }

        public ProcedureTeamMemberTag(ProcedureTeamMemberModel model) {
            this.MemberModel = model;
            // All five nodes receive the same model.PermissionLevel and differ only in the level
            // they stand for.
            this.Access = new PermissionLevelValueNode(model.PermissionLevel, PermissionLevelsDataContract.View);
            this.Read = new PermissionLevelValueNode(model.PermissionLevel, PermissionLevelsDataContract.Read);
            this.Edit = new PermissionLevelValueNode(model.PermissionLevel, PermissionLevelsDataContract.Edit);
            this.Create = new PermissionLevelValueNode(model.PermissionLevel, PermissionLevelsDataContract.Create);
            this.Control = new PermissionLevelValueNode(model.PermissionLevel, PermissionLevelsDataContract.Control);
        }

        public string GetFlatTreeUniqueCode() {
            return String.Format("{0}_{1}", this.ParentDocName, this.MemberModel.GetFlatTreeUniqueCode());
        }
    }
}
