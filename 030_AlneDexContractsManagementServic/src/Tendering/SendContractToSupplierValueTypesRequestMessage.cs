/*
 * Final request message type that inherits all body members from the generated partial class. It
 * repeats each constructor because C# does not inherit constructors.
 */
using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [MessageContract]
    public class SendContractToSupplierValueTypesRequestMessage : SendContractToSupplierValueTypesRequestMessageGenerated
    {
        /// <summary>
        /// Implicitly chains to the protected base constructor and stays protected, so creation
        /// from outside still needs caller context.
        /// </summary>
        protected SendContractToSupplierValueTypesRequestMessage()
        {
        }
        public SendContractToSupplierValueTypesRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
        public SendContractToSupplierValueTypesRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
