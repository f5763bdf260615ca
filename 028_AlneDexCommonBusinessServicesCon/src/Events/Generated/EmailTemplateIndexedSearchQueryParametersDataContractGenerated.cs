/*
 * Holds the filter, paging and ordering parameters for the indexed email template search. Every
 * data member is optional, so a request may leave out any element, and that property then keeps
 * its default, which is null for every type used here. The value-type members are Nullable, so a
 * missing value stays distinct from a real zero or a minimum date. On the wire these members
 * follow any base-class members in ordinal order: CreateDate, Description, EndIdx, HTMLCode,
 * Language, Name, OrderParam, StartIdx, VersionDate.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    public class EmailTemplateIndexedSearchQueryParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.MVCManSearchQueryParametersDataContractBase, System.Runtime.Serialization.IExtensibleDataObject {

        /// <summary>
        /// The string parameters hold whatever text is sent, including empty strings; they are null
        /// when the element is absent.
        /// </summary>
        private string _name;

        private string _description;

        /// <summary>
        /// The dates are Nullable, so an omitted element leaves null rather than DateTime.MinValue,
        /// and a search can tell "no date given" apart from any real date.
        /// </summary>
        private System.Nullable<System.DateTime> _createDate;

        private System.Nullable<System.DateTime> _versionDate;

        private string _hTMLCode;

        private string _language;

        /// <summary>
        /// StartIdx and EndIdx are independent nullable longs; this type stores any pair exactly as
        /// given, including negative values, a start beyond the end, or only one of the two.
        /// </summary>
        private System.Nullable<long> _startIdx;

        private System.Nullable<long> _endIdx;

        /// <summary>
        /// Because it is wrapped in Nullable, EmailTemplateIndexedSearchOrderParamDataContract must
        /// be a value type such as an enum or struct; null means no ordering value was received.
        /// </summary>
        private System.Nullable<EmailTemplateIndexedSearchOrderParamDataContract> _orderParam;

        /// <summary>
        /// NonSerialized excludes this field from field-based serialization under [Serializable],
        /// while data contract serialization reaches it through the ExtensionData property.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> CreateDate {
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
        public string HTMLCode {
            get {
                return this._hTMLCode;
            }
            set {
                this._hTMLCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Language {
            get {
                return this._language;
            }
            set {
                this._language = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> StartIdx {
            get {
                return this._startIdx;
            }
            set {
                this._startIdx = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> EndIdx {
            get {
                return this._endIdx;
            }
            set {
                this._endIdx = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<EmailTemplateIndexedSearchOrderParamDataContract> OrderParam {
            get {
                return this._orderParam;
            }
            set {
                this._orderParam = value;
            }
        }
        
        /// <summary>
        /// The data contract serializer stores elements it does not recognize here, such as members
        /// from a newer contract, and writes them back when the object is serialized again.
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
