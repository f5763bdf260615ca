/*
 * Request message for creating a procurement contract modification from a contract identifier. It
 * takes optional document names, a PPI, and a nullable PdfVersion that selects the source
 * contract, all declared in the generated base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class CreateProcurementContractModificationRequestMessage : Generated.CreateProcurementContractModificationRequestMessageGenerated
    {
        protected CreateProcurementContractModificationRequestMessage() : base() { }

        public CreateProcurementContractModificationRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public CreateProcurementContractModificationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
