/*
 * Final request message type for the modification contract. It forwards both public constructors
 * and the protected one because C# does not inherit constructors.
 */
using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [MessageContract]
    public class SendProcurementContratModificationToSupplierRequestMessage : SendProcurementContratModificationToSupplierRequestMessageGenerated
    {
        /// <summary>
        /// Stays protected so callers outside must pass caller context.
        /// </summary>
        protected SendProcurementContratModificationToSupplierRequestMessage() { }
        public SendProcurementContratModificationToSupplierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
        public SendProcurementContratModificationToSupplierRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
