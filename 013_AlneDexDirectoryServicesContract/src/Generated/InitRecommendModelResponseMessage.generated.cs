/*
 * Response message for the recommend model. It returns three body strings (a company code, a
 * company name and a text) next to the response base. Each is a plain field-backed accessor, so
 * members that are never set stay null.
 */
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitRecommendModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The code and the name are independent strings, and nothing here keeps them consistent
        /// with each other.
        /// </summary>
        private string _companyCode;
        
        private string _companyName;
        
        /// <summary>
        /// Free text, stored and sent exactly as set.
        /// </summary>
        private string _text;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Body member, so it is written into the message body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CompanyCode {
            get {
                return this._companyCode;
            }
            set {
                this._companyCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CompanyName {
            get {
                return this._companyName;
            }
            set {
                this._companyName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string Text {
            get {
                return this._text;
            }
            set {
                this._text = value;
            }
        }
        
        /// <summary>
        /// The IExtensibleDataObject slot; it is not a body member.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Adds nothing and has the compiler's public parameterless constructor.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitRecommendModelResponseMessage : AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated.InitRecommendModelResponseMessageGenerated {
    }
}
