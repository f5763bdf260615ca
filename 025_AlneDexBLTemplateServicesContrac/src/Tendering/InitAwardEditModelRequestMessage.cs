/*
 * Public award edit model init request that inherits all eight body members from the generated
 * base. Its constructors are redeclared, because C# does not inherit them, and forward unchanged.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContract()]
    public class InitAwardEditModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitAwardEditModelRequestMessageGenerated
    {
        
        protected InitAwardEditModelRequestMessage() :
                base()
        {
        }
        
        public InitAwardEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public InitAwardEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
