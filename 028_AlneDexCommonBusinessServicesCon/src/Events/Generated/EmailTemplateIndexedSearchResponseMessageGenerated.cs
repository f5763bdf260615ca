/*
 * Response message for the indexed email template search. Its QueryResult body member is a
 * CustomListDataContract of result rows, so zero, one or many matches travel in a single body
 * element.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System.Runtime.Serialization;
    using System.ServiceModel;

    [System.ServiceModel.MessageContractAttribute()]
    public class EmailTemplateIndexedSearchResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<EmailTemplateIndexedSearchQueryResultSetDataContract> _queryResult;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Nothing in this type creates the list, so the property is null until the code building
        /// the response assigns one; an assigned empty list is a different, non-null value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<EmailTemplateIndexedSearchQueryResultSetDataContract> QueryResult {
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
