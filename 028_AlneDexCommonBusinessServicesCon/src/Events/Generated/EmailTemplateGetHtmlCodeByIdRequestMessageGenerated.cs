/*
 * Request message whose body carries the query parameters for fetching an email template's HTML by
 * id. The protected parameterless constructor lets derived types be built without caller details.
 * Outside code has to pass either an IRequestCaller or a RequestMessageInfo, and each is handed to
 * the base constructor unchanged. Nothing here fills QueryParameters, so it stays null until a
 * caller sets it.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System.Runtime.Serialization;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class EmailTemplateGetHtmlCodeByIdRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private EmailTemplateGetHtmlCodeByIdQueryParametersDataContract _queryParameters;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        protected EmailTemplateGetHtmlCodeByIdRequestMessageGenerated() {
        }
        
        public EmailTemplateGetHtmlCodeByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public EmailTemplateGetHtmlCodeByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Marked as a message body member, so the whole parameters object is serialized inside the
        /// message body rather than as a header.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public EmailTemplateGetHtmlCodeByIdQueryParametersDataContract QueryParameters {
            get {
                return this._queryParameters;
            }
            set {
                this._queryParameters = value;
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
