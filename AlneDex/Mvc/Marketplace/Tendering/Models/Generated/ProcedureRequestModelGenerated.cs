// Stand-in for the product's own code: the generated base of a procedure request's model, with the members its callers read (part 024's
// procedure request cancelation include: the reason given for canceling it).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ProcedureRequestModelGenerated : MVCEntityModelBase
    {
        protected ProcedureRequestModelGenerated()
        {
            CancelReason = new StringValueNode();
            AddChildNode(CancelReason);
        }

        // The reason the buyer gives for canceling the request.
        public StringValueNode CancelReason { get; set; }
    }
}
