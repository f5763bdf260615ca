/*
 * Holds the answer to the sender email address lookup, a single SenderEmailAddress string, as a
 * data contract in the Events XML namespace.
 * GetEventCatalogSenderEmailAddressByUniqueIdentifierResponseMessage returns it as QueryResult.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common.DataContracts;
    using DTOs = AlneDex.CommonBusiness.Services.Contracts;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.commonbusiness.example/commonbusiness/Events")]
    public partial class GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private string _senderEmailAddress;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Required on the wire, so deserializing a result set that lacks this element throws. Its
        /// text is not checked here to be a valid address.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SenderEmailAddress {
            get {
                return _senderEmailAddress;
            }
            set {
                _senderEmailAddress = value;
            }
        }
        
        /// <summary>
        /// The serializer places unknown elements here and emits them again, so extra fields from a
        /// newer sender are not lost.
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
