// Stand-in for the product's own code: a category of an invitation (its code and the code of its category type), as part 024's
// contract company selection reads those entered by hand on the invitation.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class InvitationCategoryModel : MVCModelBase
    {
        public InvitationCategoryModel()
        {
            CategoryCode = new StringValueNode();
            AddChildNode(CategoryCode);
            CategoryTypeCode = new StringValueNode();
            AddChildNode(CategoryTypeCode);
        }

        public StringValueNode CategoryCode { get; set; }

        public StringValueNode CategoryTypeCode { get; set; }
    }
}
