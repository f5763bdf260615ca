/*
 * Public request for initialising the amortization plan edit model; it adds no members to its
 * generated base. All three constructors are redeclared with the same access, since C# does not
 * inherit them, and pass their argument straight through.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContract()]
    public class InitAmortizationPlanEditModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitAmortizationPlanEditModelRequestMessageGenerated
    {
        
        protected InitAmortizationPlanEditModelRequestMessage() :
                base()
        {
        }
        
        public InitAmortizationPlanEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public InitAmortizationPlanEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
