// Stand-in for the product's own generated code: the base of a node of the model tree holding a RequestAmendmentModel (the
// envelope configuration's fill sets the node's value through it).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public abstract class RequestAmendmentModelValueNodeGenerated : MVCModelValueNodeBase<RequestAmendmentModel>
    {
        protected RequestAmendmentModelValueNodeGenerated()
        {
        }

        protected RequestAmendmentModelValueNodeGenerated(RequestAmendmentModel value)
            : base(value)
        {
        }

        // The state the procedure edit's change of document state writes on the amendment's node (as it writes the request's State:
        // the state's code the post back carries).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode State { get; set; }
    }
}
