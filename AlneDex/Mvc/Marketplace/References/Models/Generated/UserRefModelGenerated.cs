// Stand-in for the product's own code: the generated base of UserRefModel, a reference to a user, with the members part 024's
// workflow select-owner dialog reads through it (the user's code and the name the user is shown under).
namespace AlneDex.Mvc.Marketplace.References.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class UserRefModelGenerated : MVCEntityModelBase
    {
        protected UserRefModelGenerated()
        {
            AddChildNode(Code = new StringValueNode());
            AddChildNode(DisplayName = new StringValueNode());
        }

        public StringValueNode Code { get; set; }

        public StringValueNode DisplayName { get; set; }
    }
}
