// Stand-in for the product's own code: a node of the model tree holding a PartyModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class PartyModelValueNode : MVCModelValueNodeBase<PartyModel>
    {
        public PartyModelValueNode()
        {
        }

        public PartyModelValueNode(PartyModel value)
            : base(value)
        {
        }
    }
}
