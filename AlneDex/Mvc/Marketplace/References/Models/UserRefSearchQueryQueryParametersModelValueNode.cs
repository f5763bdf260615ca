// Stand-in for the product's own code: a node of the model tree holding a UserRefSearchQueryQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.References.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class UserRefSearchQueryQueryParametersModelValueNode : MVCModelValueNodeBase<UserRefSearchQueryQueryParametersModel>
    {
        public UserRefSearchQueryQueryParametersModelValueNode()
        {
        }

        public UserRefSearchQueryQueryParametersModelValueNode(UserRefSearchQueryQueryParametersModel value)
            : base(value)
        {
        }
    }
}
