namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Common;

    [System.ServiceModel.MessageContractAttribute()]
    public partial class AwardGetBoQItemsResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// One page of bill-of-quantities items, sized by the requested PageSize as the service
        /// decides.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.AwardItemLineDataContract> _boQItems;
        
        /// <summary>
        /// Cursor for the following page; send it back as BaseLineIdentifier in the next request.
        /// </summary>
        private string _nextLineIdentifier;
        
        /// <summary>
        /// Not serialized; preserves unmodelled members on a round trip.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// /// <para xml:lang="en">Wrapped property for BoQItems</para>
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.AwardItemLineDataContract> BoQItems
        {
            get
            {
                // Null when the service sets no items; check before use.
                return this._boQItems;
            }
            set
            {
                this._boQItems = value;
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
