// Stand-in for the product's own code: a users group of a procedure team, with the members that part 024's procedure profile team edit and its dialogs read (no part holds it).
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class UsersGroupModel : MVCEntityModelBase
    {
        public UsersGroupModel()
        {
            AddChildNode(UniqueIdentifier = new StringValueNode());
            AddChildNode(Name = new StringValueNode());
            AddChildNode(Roles = new UsersGroupRoleModelValueNodeCollectionValueNode());
            AddChildNode(IsGlobal = new BooleanValueNode());
            AddChildNode(OriginalUsersGroup = new StringValueNode());
            AddChildNode(ProcedureTeamId = new Int64ValueNode());
            AddChildNode(OwnerCompany = new StringValueNode());
        }

        // The code of the company that owns the group.
        public StringValueNode OwnerCompany { get; set; }

        // Whether the group is the company's (global), not one team's own.
        public BooleanValueNode IsGlobal { get; set; }

        // The unique identifier of the group this one redefines for a team.
        public StringValueNode OriginalUsersGroup { get; set; }

        // The team that owns the group (none: a global group).
        public Int64ValueNode ProcedureTeamId { get; set; }

        // The group's key (a team member's key when the whole group is a member).
        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Name { get; set; }

        // The roles of the group (each may be a team member on its own).
        public UsersGroupRoleModelValueNodeCollectionValueNode Roles { get; set; }
    }
}
