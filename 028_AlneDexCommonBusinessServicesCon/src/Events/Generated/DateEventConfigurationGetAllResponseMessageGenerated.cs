/*
 * Defines the body of a WCF response that returns date event configurations as a single list part,
 * QueryResult. The property keeps whatever it is assigned, so an unset result goes out as null.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class DateEventConfigurationGetAllResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Events resolves through the enclosing namespaces to
        /// AlneDex.CommonBusiness.Services.Contracts.Events, where the element type lives.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Events.DateEventConfigurationDataContract> _queryResult;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Events.DateEventConfigurationDataContract> QueryResult
        {
            get
            {
                return _queryResult;
            }
            set
            {
                _queryResult = value;
            }
        }

        /// <summary>
        /// It is not a message part, so it is not written into the body.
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
