/*
 * Defines the buyer catalog creation request body, which carries one MessageBodyMember,
 * BuyerCatalogToCreate, on top of RequestMessageDataContract. The three constructors forward to
 * the base unchanged, and ExtensionData implements IExtensibleDataObject without being part of the
 * message body.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using CD = Fenlalio.CommonLibrary.SOA;


    [System.ServiceModel.MessageContract()]
    public class CreateBuyerCatalogRequestMessageGenerated : CD.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        private global::AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogDataContract _buyerCatalogToCreateField;

        /// <summary>
        /// Protected, so outside derived classes a request can be built only with caller or request
        /// info.
        /// </summary>
        protected CreateBuyerCatalogRequestMessageGenerated()
            : base()
        {
        }

        /// <summary>
        /// Forwards the caller object to RequestMessageDataContract unchanged.
        /// </summary>
        public CreateBuyerCatalogRequestMessageGenerated(CD.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CreateBuyerCatalogRequestMessageGenerated(CD.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        /// <summary>
        /// Stores the given catalog reference as is. The setter accepts null and does no copying.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogDataContract BuyerCatalogToCreate
        {
            get
            {
                return this._buyerCatalogToCreateField;
            }
            set
            {
                this._buyerCatalogToCreateField = value;
            }
        }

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
