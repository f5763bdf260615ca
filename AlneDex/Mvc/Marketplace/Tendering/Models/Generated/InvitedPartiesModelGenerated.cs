// Stand-in for the product's own generated code: the generated base of InvitedPartiesModel, which holds its members (the model
// derives from it; part 024's invitation configuration edit reads its members through the base).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class InvitedPartiesModelGenerated : MVCEntityModelBase
    {
        protected InvitedPartiesModelGenerated()
        {
            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);
            PPI = new StringValueNode();
            AddChildNode(PPI);
            InvitationConfigInvitedPartiesId = new Int64ValueNode();
            AddChildNode(InvitationConfigInvitedPartiesId);
            AlowSelection = new BooleanValueNode();
            AddChildNode(AlowSelection);
            DirectInvitation = new BooleanValueNode();
            AddChildNode(DirectInvitation);
            IsVisibleToBuyer = new BooleanValueNode();
            AddChildNode(IsVisibleToBuyer);
            CompanyBusinessCard = new CompanyBusinessCardModelValueNode();
            AddChildNode(CompanyBusinessCard);
            ChosenByCategoryMatching = new BooleanValueNode();
            AddChildNode(ChosenByCategoryMatching);
        }

        public StringValueNode CompanyCode { get; set; }

        public StringValueNode PPI { get; set; }

        public Int64ValueNode InvitationConfigInvitedPartiesId { get; set; }

        public BooleanValueNode AlowSelection { get; set; }

        public BooleanValueNode DirectInvitation { get; set; }

        public BooleanValueNode IsVisibleToBuyer { get; set; }

        // The invited company's business card (part 024's invitation configuration edit shows it in its row).
        public CompanyBusinessCardModelValueNode CompanyBusinessCard { get; set; }

        // Whether the company was invited by its categories matching the invitation's.
        public BooleanValueNode ChosenByCategoryMatching { get; set; }
    }
}
