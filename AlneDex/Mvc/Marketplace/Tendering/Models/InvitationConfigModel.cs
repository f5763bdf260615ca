// Stand-in for the product's own code: the configuration of an invitation, as part 024's contract company selection reads it (the
// categories entered by hand on it).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class InvitationConfigModel : MVCModelBase
    {
        public InvitationConfigModel()
        {
            ManuallyIntroducedCategories = new InvitationCategoryModelValueNodeCollectionValueNode();
            AddChildNode(ManuallyIntroducedCategories);
        }

        public InvitationCategoryModelValueNodeCollectionValueNode ManuallyIntroducedCategories { get; set; }
    }
}
