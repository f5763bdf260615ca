// Stand-in for the product's own code: a node of the model tree holding a UserRefSearchMembersQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.References.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class UserRefSearchMembersQueryParametersModelValueNode : MVCModelValueNodeBase<UserRefSearchMembersQueryParametersModel>
    {
        public UserRefSearchMembersQueryParametersModelValueNode()
        {
        }

        public UserRefSearchMembersQueryParametersModelValueNode(UserRefSearchMembersQueryParametersModel value)
            : base(value)
        {
        }
    }
}
