// Stand-in for the product's own code: the generated base of an envelope of a request that an opening phase may open (its id, its
// name, whether the phase opens it already), as part 024's envelope choice dialog reads it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class GetAvailableEnvelopeConfigListForPhaseQueryResultSetModelGenerated : MVCModelBase
    {
        protected GetAvailableEnvelopeConfigListForPhaseQueryResultSetModelGenerated()
        {
            EnvelopeId = new Int64ValueNode();
            AddChildNode(EnvelopeId);
            EnvelopeLabel = new StringValueNode();
            AddChildNode(EnvelopeLabel);
            IsSelected = new BooleanValueNode();
            AddChildNode(IsSelected);
        }

        public Int64ValueNode EnvelopeId { get; set; }

        // "prefix#sentence key#default text#suffix", as the dialog translates it.
        public StringValueNode EnvelopeLabel { get; set; }

        public BooleanValueNode IsSelected { get; set; }
    }
}
