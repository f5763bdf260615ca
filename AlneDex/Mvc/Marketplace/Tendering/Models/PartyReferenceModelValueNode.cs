// Stand-in for the product's own code: a node of the model tree holding a PartyReferenceModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class PartyReferenceModelValueNode : MVCModelValueNodeBase<PartyReferenceModel>
    {
        public PartyReferenceModelValueNode()
        {
        }

        public PartyReferenceModelValueNode(PartyReferenceModel value)
            : base(value)
        {
        }
    }
}
