/*
 * Carries the reply of a save-ride-in-marketplace call: the saved ride and a unique identifier
 * string, each a WCF message body member backed by its own field. The public parameterless
 * constructor lets the reply be created empty and filled in afterwards. Both members stay null
 * until they are assigned.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Community.Contracts.Rides;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    [MessageContract]
    public class SaveRideInMarketplaceResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        [MessageBodyMember]
        public string UniqueIdentifier { get { return _uniqueIdentifier; } set { _uniqueIdentifier = value; } }

        [MessageBodyMember]
        public RideDataContract SavedRide { get { return _savedRide; } set { _savedRide = value; } }

        /// <summary>Implements IExtensibleDataObject.ExtensionData getter.</summary>
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }

        private string _uniqueIdentifier;
        private RideDataContract _savedRide;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        public SaveRideInMarketplaceResponseMessageGenerated() { }
    }
}
