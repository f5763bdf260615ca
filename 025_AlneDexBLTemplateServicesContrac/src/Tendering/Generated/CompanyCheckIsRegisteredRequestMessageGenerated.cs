/*
 * Carries the company name for a registration check as the body of a WCF request message. An
 * instance is built through the request base with either a caller or request info, and the name is
 * then set through its property. The extension data keeps any members the serializer did not
 * recognise.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContract()]
    public class CompanyCheckIsRegisteredRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null until set; the setter accepts null and empty strings without checking them.
        /// </summary>
        private string _companyNameToCheck;
        
        /// <summary>
        /// NonSerialized excludes this field from formatter-based serialization of the object.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        protected CompanyCheckIsRegisteredRequestMessageGenerated() {
        }
        
        public CompanyCheckIsRegisteredRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public CompanyCheckIsRegisteredRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CompanyNameToCheck {
            get {
                return this._companyNameToCheck;
            }
            set {
                this._companyNameToCheck = value;
            }
        }
        
        /// <summary>
        /// This has no MessageBodyMember attribute, so it is not a body part of the message. It
        /// satisfies IExtensibleDataObject, the hook the data contract serializer uses to keep the
        /// unrecognised members of a received object.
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
