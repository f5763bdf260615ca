/*
 * Exposes the generated award supplier contract request as a WCF message contract in the parent
 * namespace. It adds no members, and each of its three constructors passes straight to the
 * matching base one.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class UpdateAwardSupplierContractRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.UpdateAwardSupplierContractRequestMessageGenerated
    {
        protected UpdateAwardSupplierContractRequestMessage() : base() {}

        public UpdateAwardSupplierContractRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}

        public UpdateAwardSupplierContractRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
    }
}
