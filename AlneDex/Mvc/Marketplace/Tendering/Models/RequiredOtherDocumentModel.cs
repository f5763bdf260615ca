// Stand-in for the product's own code: another document (outside the administrative documents' templates) that a procedure request
// asks its bidders for, as part 024's request attestation documents model lists it and the additional information and other document
// dialogs read it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class RequiredOtherDocumentModel : Generated.RequiredOtherDocumentModelGenerated
    {
        public RequiredOtherDocumentModel()
        {
            AddChildNode(Id = new Int64ValueNode());
            AddChildNode(RequestAttestationId = new Int64ValueNode());
            AddChildNode(AdditionalInformation = new StringValueNode());
            AddChildNode(AddedOnAmendment = new BooleanValueNode());
            AddChildNode(AmendmentChange = new BooleanValueNode());
            AddChildNode(Description = new StringValueNode());
            AddChildNode(DeliveredOnAward = new BooleanValueNode());
            AddChildNode(SubmissionAlsoInPaper = new BooleanValueNode());
            AddChildNode(OrderNumber = new Int32ValueNode());
            AddChildNode(RemovedOnAmendment = new BooleanValueNode());
            AddChildNode(AdministrativeDocumentTemplateId = new Int64ValueNode());
        }

        public Int64ValueNode Id { get; set; }

        // The request attestation that holds the document.
        public Int64ValueNode RequestAttestationId { get; set; }

        public StringValueNode AdditionalInformation { get; set; }

        // Whether the document was added, or changed, during an amendment of the request.
        public BooleanValueNode AddedOnAmendment { get; set; }

        public BooleanValueNode AmendmentChange { get; set; }

        public BooleanValueNode DeliveredOnAward { get; set; }

        public BooleanValueNode SubmissionAlsoInPaper { get; set; }

        // Its place in the request's list of documents.
        public Int32ValueNode OrderNumber { get; set; }

        // Whether the document was removed during the amendment of the request in course.
        public BooleanValueNode RemovedOnAmendment { get; set; }

        // The administrative document template of the document (none for another document).
        public Int64ValueNode AdministrativeDocumentTemplateId { get; set; }
    }
}
