// Stand-in for the product's own code: a request attestation (a document a procedure request asks its bidders for), as part 024's
// request attestation documents model lists it and the additional information dialog reads it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class RequestAttestationModel : MVCModelBase
    {
        public RequestAttestationModel()
        {
            AddChildNode(Id = new Int64ValueNode());
            AddChildNode(AdditionalInformation = new StringValueNode());
        }

        public Int64ValueNode Id { get; set; }

        public StringValueNode AdditionalInformation { get; set; }
    }
}
