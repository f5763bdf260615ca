/*
 * Exposes the generated award supplier contract response as a WCF message contract in the parent
 * namespace, adding only a public parameterless constructor.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class UpdateAwardSupplierContractResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.UpdateAwardSupplierContractResponseMessageGenerated
    {
        public UpdateAwardSupplierContractResponseMessage() : base() {}
    }
}
