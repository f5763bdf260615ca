/*
 * Defines the body of a WCF response that returns date event configuration date types as a single
 * list part, QueryResult. The property only stores what it is assigned, so a response built
 * without setting it carries null.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class DateEventConfigurationDateTypeGetAllResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Here Events binds through the enclosing namespaces to
        /// AlneDex.CommonBusiness.Services.Contracts.Events, where the element contract is
        /// declared.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Events.DateEventConfigurationDateTypeDataContract> _queryResult;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Events.DateEventConfigurationDateTypeDataContract> QueryResult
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
        /// It is not a message part, so nothing in it goes into the body.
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
