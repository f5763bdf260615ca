// Stand-in for the product's own code: a node of the model tree holding a list of UsersDocumentAccessModel nodes.
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class UsersDocumentAccessModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<UsersDocumentAccessModelValueNode, UsersDocumentAccessModel>
    {
    }
}
