// Stand-in for the product's own code: a node of the model tree holding a UserRefModel.
namespace AlneDex.Mvc.Marketplace.References.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class UserRefModelValueNode : MVCModelValueNodeBase<UserRefModel>
    {
        public UserRefModelValueNode()
        {
        }

        public UserRefModelValueNode(UserRefModel value)
            : base(value)
        {
        }

        // The code of the user referenced (another generator version's grid of the users chosen: part 024's buyer dossier management
        // ticks the users chosen by it).
        public string CreatedUserCode => Value?.Code?.Value;

        // The user referenced as its plain values, its code and name (the same grid reads them so); the name is the user's display
        // name.
        public UserRefPlainValueNode ValueNode => new UserRefPlainValueNode(new UserRefPlainValue { Code = Value?.Code?.Value, UserName = Value?.DisplayName?.Value });
    }
}
