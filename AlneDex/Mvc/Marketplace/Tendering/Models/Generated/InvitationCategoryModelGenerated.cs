// Stand-in for the product's own generated code: the generated base of InvitationCategoryModel, which holds its members (the
// model derives from it; part 024's procedure edit and invitation configuration edit read its members through the base).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class InvitationCategoryModelGenerated : MVCEntityModelBase
    {
        protected InvitationCategoryModelGenerated()
        {
            CategoryCode = new StringValueNode();
            AddChildNode(CategoryCode);
            CategoryTypeCode = new StringValueNode();
            AddChildNode(CategoryTypeCode);
            CategoryDescription = new StringValueNode();
            AddChildNode(CategoryDescription);
            CategoryDescriptionWithoutParent = new StringValueNode();
            AddChildNode(CategoryDescriptionWithoutParent);
            IsFromBuyerDossier = new BooleanValueNode();
            AddChildNode(IsFromBuyerDossier);
        }

        public StringValueNode CategoryCode { get; set; }

        public StringValueNode CategoryTypeCode { get; set; }

        // The category's description, as the procedure edit's invitation categories grid shows it (the service's category carries
        // none: it stays empty).
        public StringValueNode CategoryDescription { get; set; }

        // The category's own description, without its parent's (the invitation configuration edit's categories list).
        public StringValueNode CategoryDescriptionWithoutParent { get; set; }

        // Whether the category comes from the buyer dossier (the edit's categories list offers no removal of those).
        public BooleanValueNode IsFromBuyerDossier { get; set; }
    }
}
