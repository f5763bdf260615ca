// Stand-in for the product's own code: a request attestation (a document a procedure request asks its bidders for), as part 024's
// request attestation documents model lists it and the additional information and other document dialogs read it.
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
            AddChildNode(Name = new StringValueNode());
            AddChildNode(DeliveredOnAward = new BooleanValueNode());
            AddChildNode(SubmissionAlsoInPaper = new BooleanValueNode());
            AddChildNode(OrderNumber = new Int32ValueNode());
        }

        public Int64ValueNode Id { get; set; }

        public StringValueNode AdditionalInformation { get; set; }

        public StringValueNode Name { get; set; }

        // Whether the document is delivered on the award (not with the reply), and also on paper.
        public BooleanValueNode DeliveredOnAward { get; set; }

        public BooleanValueNode SubmissionAlsoInPaper { get; set; }

        // Its place in the request's list of documents.
        public Int32ValueNode OrderNumber { get; set; }
    }
}
