// Stand-in for the product's own code: a node of the model tree holding a UsersGroupModel.
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class UsersGroupModelValueNode : MVCModelValueNodeBase<UsersGroupModel>
    {
        public UsersGroupModelValueNode()
        {
        }

        public UsersGroupModelValueNode(UsersGroupModel value)
            : base(value)
        {
        }
    }
}
