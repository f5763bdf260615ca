/*
 * Response message for the by-UID event catalog lookup. Its QueryResult body member holds one full
 * EventCatalogDataContract rather than a list.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System.Runtime.Serialization;
    using System.ServiceModel;

    [System.ServiceModel.MessageContractAttribute()]
    public class EventCatalogGetByUIDResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private EventCatalogDataContract _queryResult;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Nothing here assigns a result, so the property stays null until the code building the
        /// response sets one.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public EventCatalogDataContract QueryResult {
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
