/*
 * Public request type over the generated base for saving a ride in the marketplace. It adds no
 * members, and its three constructors only forward to the base ones.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    [MessageContract]
    public class SaveRideInMarketplaceRequestMessage : SaveRideInMarketplaceRequestMessageGenerated {
        protected SaveRideInMarketplaceRequestMessage() { }
        public SaveRideInMarketplaceRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public SaveRideInMarketplaceRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
