/*
 * Carries a save-ride-in-marketplace request as a WCF message contract. The ride data and a public
 * operation code travel as separate body members, and each is stored in a private field without
 * checks. The caller or request info given to a public constructor is passed on to the base
 * request type.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Community.Contracts.Rides;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    [MessageContract]
    public class SaveRideInMarketplaceRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        [MessageBodyMember]
        public RideDataContract Ride { get { return _ride; } set { _ride = value; } }

        [MessageBodyMember]
        public string PublicOperationCode { get { return _publicOperationCode; } set { _publicOperationCode = value; } }

        /// <summary>Implements IExtensibleDataObject.ExtensionData getter.</summary>
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }

        private RideDataContract _ride;
        private string _publicOperationCode;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so code outside the type hierarchy must use one of the two constructors
        /// below.
        /// </summary>
        protected SaveRideInMarketplaceRequestMessageGenerated() { }
        public SaveRideInMarketplaceRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public SaveRideInMarketplaceRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
