namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// This is used as response parameter. PLEASE DO NOT EVER MODIFY THIS CLASS.
    /// Any changes to the structure must only be done by modifying in the ServiceFactory tool.
    /// Remember that the MessageBodyMembers are serialized in the order they appear here; so do not change this
    /// or change the SortOrder on the properties in the tool.
    /// </summary>
    [MessageContractAttribute()]
    public class CallServicesProvisionForSalesContractResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// This field is excluded from binary serialization. It only holds unknown members kept by
        /// the data contract round trip.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// A public parameterless constructor lets the service build the reply before filling
        /// inherited fields.
        /// </summary>
        public CallServicesProvisionForSalesContractResponseMessageGenerated()
        {
        }

        /// <summary>
        /// This keeps elements from a newer contract version so they survive a read and rewrite.
        /// </summary>
        public ExtensionDataObject ExtensionData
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
