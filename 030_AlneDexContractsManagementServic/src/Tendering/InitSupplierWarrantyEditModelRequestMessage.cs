/*
 * Wraps the generated request as its own message contract. It repeats all three constructors
 * because C# does not inherit constructors; without them, callers could not build this type from
 * IRequestCaller or RequestMessageInfo.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitSupplierWarrantyEditModelRequestMessage : Generated.InitSupplierWarrantyEditModelRequestMessageGenerated
    {
        protected InitSupplierWarrantyEditModelRequestMessage()
        {
        }

        public InitSupplierWarrantyEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitSupplierWarrantyEditModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
