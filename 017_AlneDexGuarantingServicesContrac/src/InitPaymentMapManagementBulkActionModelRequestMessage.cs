/*
 * Concrete bulk-action init request whose declaration holds only constructors. It redeclares the
 * protected parameterless one and the IRequestCaller and RequestMessageInfo overloads, since C#
 * does not inherit constructors, and each forwards to the generated base unchanged.
 */
namespace AlneDex.Guaranting.Services.Contracts.Contracts
{
    using System.ServiceModel;
    using AlneDex.Guaranting.Services.Contracts.Contracts.Generated;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitPaymentMapManagementBulkActionModelRequestMessage : InitPaymentMapManagementBulkActionModelRequestMessageGenerated
    {
        
        protected InitPaymentMapManagementBulkActionModelRequestMessage()
        {
        }
        
        public InitPaymentMapManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public InitPaymentMapManagementBulkActionModelRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
