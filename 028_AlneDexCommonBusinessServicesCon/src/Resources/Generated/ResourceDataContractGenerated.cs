/*
 * Defines the serialized shape of a resource as read: code, name, resource type and id, all
 * required data members with plain get and set. It carries the same members as the create shape
 * and keeps unrecognized members in ExtensionData.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Resources.Generated {
    using System;

    /// <summary>
    /// DataContract governs the data contract serializer, which then ignores fields without
    /// DataMember; Serializable serves field-based serializers.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.alnedex.example/commonbusiness/Resources")]
    public class ResourceDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Excluded from field-based serialization; the data contract serializer fills it through
        /// ExtensionData.
        /// </summary>
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// IsRequired means a message without a Code element fails to deserialize; an empty or null
        /// code is not rejected here.
        /// </summary>
        private string _code;
        
        private string _name;
        
        private ResourceTypeDataContract _resourceType;
        
        /// <summary>
        /// Defaults to 0 until set.
        /// </summary>
        private long _id;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Code {
            get {
                return this._code;
            }
            set {
                this._code = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ResourceTypeDataContract ResourceType {
            get {
                return this._resourceType;
            }
            set {
                this._resourceType = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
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
