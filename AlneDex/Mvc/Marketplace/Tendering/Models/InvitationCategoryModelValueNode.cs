// Stand-in for the product's own code: a node of the model tree holding a InvitationCategoryModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class InvitationCategoryModelValueNode : MVCModelValueNodeBase<InvitationCategoryModel>
    {
        public InvitationCategoryModelValueNode()
        {
        }

        public InvitationCategoryModelValueNode(InvitationCategoryModel value)
            : base(value)
        {
        }
    }
}
