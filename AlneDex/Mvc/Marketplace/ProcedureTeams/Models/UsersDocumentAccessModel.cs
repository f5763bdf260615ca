// Stand-in for the product's own code: a user given access to download a procedure team's documents (its code, name and description),
// as part 024's procedure profile team edit lists them.
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class UsersDocumentAccessModel : MVCEntityModelBase
    {
        public UsersDocumentAccessModel()
        {
            AddChildNode(UserCode = new StringValueNode());
            AddChildNode(Name = new StringValueNode());
            AddChildNode(Description = new StringValueNode());
        }

        public StringValueNode UserCode { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode Description { get; set; }
    }
}
