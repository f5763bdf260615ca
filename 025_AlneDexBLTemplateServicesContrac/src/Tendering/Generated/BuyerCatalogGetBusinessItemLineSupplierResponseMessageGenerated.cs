/*
 * Generated base for the response that returns one line's supplier name, layered on
 * ResponseMessageDataContract with that name as its single WCF body member.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    ///Message Response Class
    ///Services contract: Award Service
    ///</summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class BuyerCatalogGetBusinessItemLineSupplierResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null until set; nothing here marks whether a lookup found a supplier.
        /// </summary>
        private string _lineSupplierName;

        /// <summary>
        ///To be used when serializing objects
        ///</summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Serialized as its own element in the SOAP body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string LineSupplierName
        {
            get
            {
                return this._lineSupplierName;
            }
            set
            {
                this._lineSupplierName = value;
            }
        }

        /// <summary>
        ///Implementation of IExtensibleDataObject interface
        ///</summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            // ExtensionData is not a body member, so it is not part of the sent message.
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
        /// <summary>
        /// Parameterless, leaving LineSupplierName null.
        /// </summary>
        public BuyerCatalogGetBusinessItemLineSupplierResponseMessageGenerated()
        {
        }
    }
}
