/*
 * Subclass of the generated edit request with no members of its own; it redeclares all three
 * constructors because C# does not inherit constructors, and each forwards to the matching base
 * one.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Common
{
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    
    
    [MessageContract()]
    public class InitObjectContextEditModelRequestMessage : AlneDex.CommonBusiness.Services.Contracts.Common.Generated.InitObjectContextEditModelRequestMessageGenerated
    {
        
        protected InitObjectContextEditModelRequestMessage()
        {
        }
        
        public InitObjectContextEditModelRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public InitObjectContextEditModelRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
