/*
 * Response message whose body carries the HTML result for one email template. QueryResult, the
 * body member declared here, holds a single result set rather than a list.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System.Runtime.Serialization;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class EmailTemplateGetHtmlCodeByIdResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private EmailTemplateGetHtmlCodeByIdQueryResultSetDataContract _queryResult;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Nothing in this type creates a result, so the property is null until the code building
        /// the response assigns one.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public EmailTemplateGetHtmlCodeByIdQueryResultSetDataContract QueryResult {
            get {
                return this._queryResult;
            }
            set {
                this._queryResult = value;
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
