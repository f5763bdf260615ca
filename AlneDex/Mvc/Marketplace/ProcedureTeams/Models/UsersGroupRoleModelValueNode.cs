// Stand-in for the product's own code: a node of the model tree holding a UsersGroupRoleModel.
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class UsersGroupRoleModelValueNode : MVCModelValueNodeBase<UsersGroupRoleModel>
    {
        public UsersGroupRoleModelValueNode()
        {
        }

        public UsersGroupRoleModelValueNode(UsersGroupRoleModel value)
            : base(value)
        {
        }
    }
}
