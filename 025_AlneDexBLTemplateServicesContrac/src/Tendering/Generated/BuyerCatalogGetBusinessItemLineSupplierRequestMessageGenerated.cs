namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    /// <summary>
    ///Services contract: Award Service
    ///</summary>
    [MessageContract()]
    public class BuyerCatalogGetBusinessItemLineSupplierRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Both ids are non-nullable longs, so leaving either one out sends 0.
        /// </summary>
        private long _lineId;
        
        /// <summary>
        /// Nothing in this class checks that LineId belongs to this catalogue.
        /// </summary>
        private long _buyerCatalogId;

        /// <summary>
        ///To be used when serializing objects
        ///</summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        ///.Ctor BuyerCatalogGetBusinessItemLineSupplierRequestMessageGenerated, used by wcf framework
        ///</summary>
        protected BuyerCatalogGetBusinessItemLineSupplierRequestMessageGenerated()
        {
        }
        
        /// <summary>
        ///.Ctor BuyerCatalogGetBusinessItemLineSupplierRequestMessageGenerated, used within business components
        ///</summary>
        /// <param name="reqCaller">
        ///IRequestCaller implementation to be used for filling message caller context information
        ///</param>
        public BuyerCatalogGetBusinessItemLineSupplierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        ///.Ctor BuyerCatalogGetBusinessItemLineSupplierRequestMessageGenerated, in rare cases used within business components, when caller information must not be obtained from IRequestCaller implementation but  from information known in business components
        ///</summary>
        /// <param name="reqInfo">
        ///Stores caller context information
        ///</param>
        public BuyerCatalogGetBusinessItemLineSupplierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        /// <summary>
        ///UniqueId of the instance of the object
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long LineId
        {
            get
            {
                return this._lineId;
            }
            set
            {
                this._lineId = value;
            }
        }

        /// <summary>
        ///UniqueId of the instance of the object
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long BuyerCatalogId
        {
            get
            {
                return this._buyerCatalogId;
            }
            set
            {
                this._buyerCatalogId = value;
            }
        }

        /// <summary>
        ///Implementation of IExtensibleDataObject interface
        ///</summary>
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
