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
            Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(Id);
            InvitationScope = new InvitationScopeTypeValueNode();
            AddChildNode(InvitationScope);
            NumberInvitedCompanies = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(NumberInvitedCompanies);
            NumberDirectInvitedCompanies = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(NumberDirectInvitedCompanies);
        }

        public InvitationCategoryModelValueNodeCollectionValueNode ManuallyIntroducedCategories { get; set; }

        // The configuration's id, its scope and how many companies it invites (directly or not: part 024's invite more suppliers
        // dialog counts the companies it adds).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id { get; set; }

        public InvitationScopeTypeValueNode InvitationScope { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode NumberInvitedCompanies { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode NumberDirectInvitedCompanies { get; set; }
    }
}
