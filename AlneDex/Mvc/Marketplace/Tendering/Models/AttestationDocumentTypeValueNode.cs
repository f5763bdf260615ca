// Stand-in for the product's own code: a value node holding the type of a request's attestation documents (part 024's request
// attestation documents model, which its init response fills with the marketplace contract's type; part 004 holds a node of the same
// name on the Community contract's type, out of its build).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class AttestationDocumentTypeValueNode : EnumValueNodeBase<AttestationDocumentTypeDataContract>
    {
        public AttestationDocumentTypeValueNode()
        {
        }

        public AttestationDocumentTypeValueNode(AttestationDocumentTypeDataContract? value)
            : base(value)
        {
        }
    }
}
