/*
 * Holds one email template's HTML in one language, keyed by the template id. Every data member is
 * required, so deserializing a message that lacks any of these elements fails. With no Order
 * values set, the data contract serializer writes any base-class members first and then these
 * members in ordinal order: HtmlCode, Id, LanguageCode. ExtensionData keeps elements this contract
 * does not define, so they survive being read and then written again.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonbusiness/Events")]
    public class EmailTemplateGetHtmlCodeByIdQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private long _id;
        
        private string _languageCode;
        
        private string _htmlCode;
        
        /// <summary>
        /// NonSerialized keeps this field out of field-based serialization under the [Serializable]
        /// rules, while the data contract serializer reads and writes it through the ExtensionData
        /// property.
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
        public string LanguageCode {
            get {
                return this._languageCode;
            }
            set {
                this._languageCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string HtmlCode {
            get {
                return this._htmlCode;
            }
            set {
                this._htmlCode = value;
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
