/*
 * Parameters for fetching an event catalog entry by unique identifier. UID is required, so a
 * request without it fails to deserialize, although a present nil element still yields null.
 * GetAuditFields is optional and nullable, so leaving it out gives null, which is distinct from an
 * explicit false. The wire order after any base-class members is GetAuditFields, then UID.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    public class EventCatalogGetByUIDQueryParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private string _uID;
        
        private System.Nullable<bool> _getAuditFields;
        
        /// <summary>
        /// NonSerialized excludes this field from field-based serialization under [Serializable];
        /// ExtensionData keeps unrecognized elements for the data contract serializer.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UID {
            get {
                return this._uID;
            }
            set {
                this._uID = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> GetAuditFields {
            get {
                return this._getAuditFields;
            }
            set {
                this._getAuditFields = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
