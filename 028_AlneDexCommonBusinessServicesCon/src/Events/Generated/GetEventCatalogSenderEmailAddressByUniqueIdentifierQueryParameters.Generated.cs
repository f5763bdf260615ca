/*
 * Holds the one input, UniqueIdentifier, for looking up the sender email address of an event
 * catalog entry. It is a data contract in the Events XML namespace, and
 * GetEventCatalogSenderEmailAddressByUniqueIdentifierRequestMessage carries it as its
 * QueryParameters.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common.DataContracts;
    using DTOs = AlneDex.CommonBusiness.Services.Contracts;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.commonbusiness.example/commonbusiness/Events")]
    public partial class GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private string _uniqueIdentifier;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Required, so DataContractSerializer throws when the element is missing. The value is
        /// otherwise unchecked, so an empty string passes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UniqueIdentifier {
            get {
                return _uniqueIdentifier;
            }
            set {
                _uniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Keeps unrecognised XML elements so that they survive a read followed by a write back.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}
