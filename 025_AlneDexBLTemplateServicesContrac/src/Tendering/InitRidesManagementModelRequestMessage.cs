/*
 * Public request type for setting up the rides management model; its three constructors only
 * forward to the matching generated base constructors, keeping the parameterless one protected.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Rides;
    using System.ServiceModel;
    
    [MessageContract()]
    public class InitRidesManagementModelRequestMessage : Generated.InitRidesManagementModelRequestMessageGenerated {
        protected InitRidesManagementModelRequestMessage() {
        }
        
        public InitRidesManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {
        }
        
        public InitRidesManagementModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {
        }
    }
}
