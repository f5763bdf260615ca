/*
 * Defines the serialized shape of a resource update: code, name, resource type, id and version
 * number, every one a required data member. It matches the read shape plus VersionNumber and keeps
 * unrecognized members in ExtensionData.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Resources.Generated {
    using System;

    /// <summary>
    /// The data contract serializer writes only DataMember properties; Serializable covers
    /// field-based serializers.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.alnedex.example/commonbusiness/Resources")]
    public class ResourceUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Reached only through ExtensionData; NonSerialized leaves it out of field-based
        /// serialization.
        /// </summary>
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private string _code;
        
        /// <summary>
        /// A required element, but the setter does not reject null or empty names.
        /// </summary>
        private string _name;
        
        private ResourceTypeDataContract _resourceType;
        
        /// <summary>
        /// Defaults to 0; IsRequired checks that the element is present on deserialization, not
        /// what its value is.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// An int that defaults to 0; because it is required, an update message without a
        /// VersionNumber element fails to deserialize. This class does not compare or advance it.
        /// </summary>
        private int _versionNumber;
        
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            get {
                return this._versionNumber;
            }
            set {
                this._versionNumber = value;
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
