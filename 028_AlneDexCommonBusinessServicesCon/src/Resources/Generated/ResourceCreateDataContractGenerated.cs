/*
 * Defines the serialized shape of a resource to be created: code, name, resource type and id, each
 * a required data member. It derives from the entity data contract and keeps unrecognized members
 * in ExtensionData.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Resources.Generated {
    using System;

    /// <summary>
    /// With DataContract present, the data contract serializer writes only DataMember-marked
    /// properties; Serializable matters to field-based serializers.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.alnedex.example/commonbusiness/Resources")]
    public class ResourceCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// NonSerialized keeps extension data out of field-based serialization; data contract
        /// serialization reaches it through ExtensionData.
        /// </summary>
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private string _code;
        
        private string _name;
        
        /// <summary>
        /// The setter accepts null; IsRequired only demands that the element be present when
        /// deserializing.
        /// </summary>
        private ResourceTypeDataContract _resourceType;
        
        /// <summary>
        /// A long that defaults to 0; IsRequired only demands the element on deserialization, so a
        /// 0 id is still sent and accepted.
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
