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
            AddChildNode(Code = new StringValueNode());
            AddChildNode(AdministrativeDocumentTemplateId = new Int64ValueNode());
            AddChildNode(ParentAttestationId = new Int64ValueNode());
            AddChildNode(PortalId = new Int64ValueNode());
            AddChildNode(Selectable = new BooleanValueNode());
            AddChildNode(Periods = new RequestAttestationPeriodModelValueNodeCollectionValueNode());
        }

        public Int64ValueNode Id { get; set; }

        public StringValueNode AdditionalInformation { get; set; }

        public StringValueNode Name { get; set; }

        // Whether the document is delivered on the award (not with the reply), and also on paper.
        public BooleanValueNode DeliveredOnAward { get; set; }

        public BooleanValueNode SubmissionAlsoInPaper { get; set; }

        // Its place in the request's list of documents.
        public Int32ValueNode OrderNumber { get; set; }

        // The administrative document template's code and id (none for another document, which has only a name).
        public StringValueNode Code { get; set; }

        public Int64ValueNode AdministrativeDocumentTemplateId { get; set; }

        // The attestation this one goes with (a document delivered with another one), and its id on the portal.
        public Int64ValueNode ParentAttestationId { get; set; }

        public Int64ValueNode PortalId { get; set; }

        // Whether the bidder may still choose the document (its row is enabled).
        public BooleanValueNode Selectable { get; set; }

        // The periods (years, fractions) the document is asked for.
        public RequestAttestationPeriodModelValueNodeCollectionValueNode Periods { get; set; }
    }
}
