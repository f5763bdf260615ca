/*
 * Subclass of the generated bulk-action request with no members of its own; it redeclares the
 * protected and both public constructors, since C# does not inherit them, and each forwards its
 * argument to the matching base constructor.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Common
{
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    
    
    [MessageContract()]
    public class InitObjectContextManagementBulkActionModelRequestMessage : AlneDex.CommonBusiness.Services.Contracts.Common.Generated.InitObjectContextManagementBulkActionModelRequestMessageGenerated
    {
        
        protected InitObjectContextManagementBulkActionModelRequestMessage()
        {
        }
        
        public InitObjectContextManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public InitObjectContextManagementBulkActionModelRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
