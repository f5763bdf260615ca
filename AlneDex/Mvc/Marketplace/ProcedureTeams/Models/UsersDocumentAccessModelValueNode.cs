// Stand-in for the product's own code: a node of the model tree holding a UsersDocumentAccessModel.
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class UsersDocumentAccessModelValueNode : MVCModelValueNodeBase<UsersDocumentAccessModel>
    {
        public UsersDocumentAccessModelValueNode()
        {
        }

        public UsersDocumentAccessModelValueNode(UsersDocumentAccessModel value)
            : base(value)
        {
        }
    }
}
