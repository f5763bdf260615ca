// Stand-in for the product's own code: a node of the model tree holding a list of UsersGroupRoleModel nodes.
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class UsersGroupRoleModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<UsersGroupRoleModelValueNode, UsersGroupRoleModel>
    {
    }
}
