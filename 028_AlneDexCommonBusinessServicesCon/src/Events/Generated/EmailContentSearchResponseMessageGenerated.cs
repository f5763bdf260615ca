/*
 * Carries the reply to an e-mail content search, with QueryResult, a list of result rows, as its
 * only body part.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    
    
    /// <summary>
    /// Response message
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class EmailContentSearchResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Never initialized here, so a response built without assigning it sends a null result
        /// rather than an empty list.
        /// </summary>
        private CustomListDataContract<EmailContentSearchQueryResultSetDataContract> _queryResult;

        [field: System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Result set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<EmailContentSearchQueryResultSetDataContract> QueryResult
        {
            get
            {
                return this._queryResult;
            }
            set
            {
                this._queryResult = value;
            }
        }
        
        /// <summary>
        /// Not a message body member, so it never reaches the wire.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
