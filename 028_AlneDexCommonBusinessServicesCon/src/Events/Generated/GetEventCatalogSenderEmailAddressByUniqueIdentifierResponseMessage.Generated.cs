/*
 * Returns the result of the sender email address lookup as a WCF message contract. Its one body
 * part, QueryResult, is a single
 * GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetDataContract holding
 * SenderEmailAddress. No constructor is declared, so the implicit public parameterless one is used
 * and QueryResult starts null.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common.DataContracts;
    using DTOs = AlneDex.CommonBusiness.Services.Contracts;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class GetEventCatalogSenderEmailAddressByUniqueIdentifierResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetDataContract _queryResult;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetDataContract QueryResult {
            get {
                return _queryResult;
            }
            set {
                _queryResult = value;
            }
        }
        
        /// <summary>
        /// Without a MessageBodyMember attribute this is not part of the response body, so it is
        /// neither sent nor read back.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}
