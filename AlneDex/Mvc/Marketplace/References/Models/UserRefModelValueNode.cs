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
    }
}
