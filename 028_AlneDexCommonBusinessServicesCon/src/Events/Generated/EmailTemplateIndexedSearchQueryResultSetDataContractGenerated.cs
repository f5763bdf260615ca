/*
 * One row returned by the indexed email template search. Id, Name, Description and CreateDate are
 * required, so a row without any of those elements fails to deserialize. A string element that is
 * present but marked nil still deserializes to null. VersionDate and DefaultLanguage may be
 * absent. The members come after any base-class members in ordinal order: CreateDate,
 * DefaultLanguage, Description, Id, Name, VersionDate.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    public class EmailTemplateIndexedSearchQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        private long _id;

        private string _name;

        private string _description;

        /// <summary>
        /// This is a plain DateTime, unlike the nullable VersionDate. A received row has to carry
        /// it, and in code an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        private System.DateTime _createDate;

        /// <summary>
        /// Null when the element is absent, so a row can come without a version date.
        /// </summary>
        private System.Nullable<System.DateTime> _versionDate;

        private string _defaultLanguage;

        /// <summary>
        /// NonSerialized excludes this field from field-based serialization under [Serializable];
        /// the data contract serializer uses the property instead.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime CreateDate {
            get {
                return this._createDate;
            }
            set {
                this._createDate = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> VersionDate {
            get {
                return this._versionDate;
            }
            set {
                this._versionDate = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DefaultLanguage {
            get {
                return this._defaultLanguage;
            }
            set {
                this._defaultLanguage = value;
            }
        }
        
        /// <summary>
        /// Keeps unrecognized elements from a received row, so serializing the row again writes
        /// them back out.
        /// </summary>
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
