/*
 * Concrete bank-management init request whose declaration holds only constructors. C# does not
 * inherit constructors, so all three are redeclared here, and each chains to the base overload
 * with the same parameter.
 */
namespace AlneDex.Guaranting.Services.Contracts.Contracts
{
    using System.ServiceModel;
    using AlneDex.Guaranting.Services.Contracts.Contracts.Generated;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitPaymentMapBankManagementModelRequestMessage : InitPaymentMapBankManagementModelRequestMessageGenerated
    {
        
        protected InitPaymentMapBankManagementModelRequestMessage()
        {
        }
        
        public InitPaymentMapBankManagementModelRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public InitPaymentMapBankManagementModelRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
