// Stand-in for the product's own code: the generated base of a lot, holding the members that part 024's lot edit reads through this
// type (its name and content type, which the lot edit marks required, and its main category's text).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class LotModelGenerated : MVCEntityModelBase
    {
        protected LotModelGenerated()
        {
            Name = new StringValueNode();
            AddChildNode(Name);
            ContentType = new LotContentTypeValueNode();
            AddChildNode(ContentType);
            SelectedMainCategory = new StringValueNode();
            AddChildNode(SelectedMainCategory);
            IsSelected = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(IsSelected);
        }

        public StringValueNode Name { get; set; }

        public LotContentTypeValueNode ContentType { get; set; }

        // Its main category as a text (code and description), which the buyer catalogue edit's supplier lots grid reads.
        public StringValueNode SelectedMainCategory { get; set; }

        // Members part 024's award edit reads, typed as the same members of the other models.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsSelected { get; set; }
    }
}
