// Stand-in for the product's own code: a detail of a request amendment (an attestation document added, removed or changed), as part
// 024's request attestation documents read the amendment in course.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class RequestAmendmentDetailModel : MVCModelBase
    {
        public RequestAmendmentDetailModel()
        {
            AddChildNode(ChangeType = new RequestAmendmentDetailChangeTypeValueNode());
            AddChildNode(TargetAttestationDocument = new StringValueNode());
            AddChildNode(NewValue = new StringValueNode());
            AddChildNode(NewAttestationDocument = new RequestAttestationModelValueNode());
        }

        public RequestAmendmentDetailChangeTypeValueNode ChangeType { get; set; }

        // The code (or, for another document, the name) of the attestation document the detail removes or changes.
        public StringValueNode TargetAttestationDocument { get; set; }

        // The changed document's new name or description.
        public StringValueNode NewValue { get; set; }

        // The attestation document the detail adds, or the changed one.
        public RequestAttestationModelValueNode NewAttestationDocument { get; set; }
    }
}
