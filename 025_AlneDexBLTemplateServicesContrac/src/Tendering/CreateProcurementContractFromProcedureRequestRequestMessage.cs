/*
 * Request message for creating a procurement contract from a procedure request. Its body members
 * are declared in the generated base, including the lot identifier list and the HasLots flag.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// IsWrapped = false puts each body member directly in the SOAP body, with no wrapper element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class CreateProcurementContractFromProcedureRequestRequestMessage : Generated.CreateProcurementContractFromProcedureRequestRequestMessageGenerated
    {
        /// <summary>
        /// The protected parameterless constructor is there for serialization only.
        /// </summary>
        protected CreateProcurementContractFromProcedureRequestRequestMessage() : base() { }

        public CreateProcurementContractFromProcedureRequestRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public CreateProcurementContractFromProcedureRequestRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
