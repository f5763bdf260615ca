// Stand-in for the product's own code: a role of a users group (its key and name), with the members that part 024's procedure profile users groups dialog reads (no part holds it).
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class UsersGroupRoleModel : MVCEntityModelBase
    {
        public UsersGroupRoleModel()
        {
            AddChildNode(UniqueIdentifier = new StringValueNode());
            AddChildNode(Name = new StringValueNode());
        }

        // The role's key (a team member's key when the role is a member).
        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Name { get; set; }
    }
}
