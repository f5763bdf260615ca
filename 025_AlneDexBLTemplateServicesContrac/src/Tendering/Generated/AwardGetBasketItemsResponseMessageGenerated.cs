namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Common;

    [System.ServiceModel.MessageContractAttribute()]
    public partial class AwardGetBasketItemsResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// One page of basket items; its size is bounded by the requested PageSize, as decided by
        /// the service.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.AwardItemLineDataContract> _basketItems;
        
        /// <summary>
        /// Cursor for the next page; send it back as BaseLineIdentifier to continue listing.
        /// </summary>
        private string _nextLineIdentifier;
        
        /// <summary>
        /// Not serialized; holds unknown members only.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// /// <para xml:lang="en">Wrapped property for BasketItems</para>
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.AwardItemLineDataContract> BasketItems
        {
            get
            {
                // Null when the service sets no items; check before iterating.
                return this._basketItems;
            }
            set
            {
                this._basketItems = value;
            }
        }

        /// <summary>
        /// <para xml:lang="en">Wrapped property for NextLineIdentifier</para>
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string NextLineIdentifier
        {
            get
            {
                return this._nextLineIdentifier;
            }
            set
            {
                this._nextLineIdentifier = value;
            }
        }

        /// <summary>
        /// <para xml:lang="en">Gets or sets the structure containing all custom data contract information.</para>
        /// <para xml:lang="pt">Obtém ou estabelece a estrutura contendo toda a informação de "custom data contracts" (contratos de dados).</para>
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
