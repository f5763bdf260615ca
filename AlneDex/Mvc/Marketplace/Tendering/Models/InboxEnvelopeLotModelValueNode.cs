// Stand-in for the product's own code: a node of the model tree holding a InboxEnvelopeLotModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class InboxEnvelopeLotModelValueNode : MVCModelValueNodeBase<InboxEnvelopeLotModel>
    {
        public InboxEnvelopeLotModelValueNode()
        {
        }

        public InboxEnvelopeLotModelValueNode(InboxEnvelopeLotModel value)
            : base(value)
        {
        }

        // The lot, typed (as another version of the generated pieces reads it).
        public InboxEnvelopeLotModel ValueTyped
        {
            get { return Value; }
        }
    }
}
