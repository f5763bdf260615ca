// Stand-in for the product's own code: a role of an evaluation team (part 001's team edit screen lists them in its flat tree).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class EvaluationTeamRoleModel : MVCEntityModelBase
    {
        public EvaluationTeamRoleModel()
        {
            // A role made on the screen has no stored identifier yet: it gets a new one, so its row's controls have their own ids.
            AddChildNode(UniqueIdentifier = new StringValueNode(Guid.NewGuid().ToString("N")));
            AddChildNode(Rolename = new StringValueNode());
        }

        // Identifies the role among the team's roles (the screen matches rows to roles by it).
        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Rolename { get; set; }
    }
}
