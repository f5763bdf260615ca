// Stand-in for the product's own code: a category of an invitation (its code and the code of its category type), as part 024's
// contract company selection reads those entered by hand on the invitation.
// Its members are in its generated base.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;

    [Serializable]
    public class InvitationCategoryModel : Generated.InvitationCategoryModelGenerated
    {
    }
}
