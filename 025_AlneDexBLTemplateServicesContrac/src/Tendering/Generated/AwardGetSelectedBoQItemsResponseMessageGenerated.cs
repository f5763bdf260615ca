/*
 * Generated base for the award selected-BoQ-items response: a WCF message contract whose single
 * body part is a list of int IDs, layered on the shared ResponseMessageDataContract. The derived
 * AwardGetSelectedBoQItemsResponseMessage adds nothing, so this class defines the whole payload.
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
    public class AwardGetSelectedBoQItemsResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null until assigned; nothing here creates an empty list, so callers must handle null.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<int> _boQIDItems;
        
        /// <summary>
        ///To be used when serializing objects
        ///</summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Sent as its own element in the SOAP body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<int> BoQIDItems
        {
            get
            {
                return this._boQIDItems;
            }
            set
            {
                this._boQIDItems = value;
            }
        }

        /// <summary>
        ///Implementation of IExtensibleDataObject interface
        ///</summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            // ExtensionData has no MessageBodyMember attribute, so it is not one of the message
            // body parts.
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
        /// Leaves BoQIDItems null.
        /// </summary>
        public AwardGetSelectedBoQItemsResponseMessageGenerated()
        {
        }
    }
}
