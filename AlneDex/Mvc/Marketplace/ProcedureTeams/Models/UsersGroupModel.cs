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
        }

        // The group's key (a team member's key when the whole group is a member).
        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Name { get; set; }

        // The roles of the group (each may be a team member on its own).
        public UsersGroupRoleModelValueNodeCollectionValueNode Roles { get; set; }
    }
}
