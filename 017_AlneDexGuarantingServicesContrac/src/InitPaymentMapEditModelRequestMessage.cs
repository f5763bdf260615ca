/*
 * Concrete edit init request whose declaration holds only constructors. Because constructors are
 * not inherited, each of the three is repeated and passes its argument straight to the generated
 * base.
 */
namespace AlneDex.Guaranting.Services.Contracts.Contracts
{
    using System.ServiceModel;
    using AlneDex.Guaranting.Services.Contracts.Contracts.Generated;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitPaymentMapEditModelRequestMessage : InitPaymentMapEditModelRequestMessageGenerated
    {
        
        protected InitPaymentMapEditModelRequestMessage()
        {
        }
        
        public InitPaymentMapEditModelRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public InitPaymentMapEditModelRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
