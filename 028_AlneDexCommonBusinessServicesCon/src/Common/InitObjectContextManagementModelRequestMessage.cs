/*
 * Subclass of the generated management request with no members of its own; C# does not inherit
 * constructors, so all three are redeclared, and each forwards its argument to the matching base
 * constructor.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Common
{
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    
    
    [MessageContract()]
    public class InitObjectContextManagementModelRequestMessage : AlneDex.CommonBusiness.Services.Contracts.Common.Generated.InitObjectContextManagementModelRequestMessageGenerated
    {
        
        protected InitObjectContextManagementModelRequestMessage()
        {
        }
        
        public InitObjectContextManagementModelRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public InitObjectContextManagementModelRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
