/*
 * Request message whose body carries the parameters for the indexed email template search. The
 * protected parameterless constructor lets derived types be built without caller details. Outside
 * code has to pass either an IRequestCaller or a RequestMessageInfo, and each is handed to the
 * base constructor unchanged. QueryParameters stays null until a caller sets it.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System.Runtime.Serialization;

    [System.ServiceModel.MessageContractAttribute()]
    public class EmailTemplateIndexedSearchRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private EmailTemplateIndexedSearchQueryParametersDataContract _queryParameters;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        protected EmailTemplateIndexedSearchRequestMessageGenerated() {
        }

        public EmailTemplateIndexedSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        public EmailTemplateIndexedSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Marked as a message body member, so the whole parameters object, with its filters,
        /// paging indexes and order, is serialized inside the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public EmailTemplateIndexedSearchQueryParametersDataContract QueryParameters {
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
