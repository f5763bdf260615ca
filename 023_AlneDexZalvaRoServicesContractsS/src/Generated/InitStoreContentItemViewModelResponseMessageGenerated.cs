/*
 * Defines the body of the reply to the view request. It carries the content item to show, a
 * nullable ByTarget flag, and the markets and offers associated with the item. Each member is a
 * separate body element, filled by the service and read back by the client. The class adds no
 * logic beyond storing and returning the values.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated
{
    using System.Runtime.Serialization;
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Common;
    using AlneDex.Services.Marketplace.Contracts.References;
    using AlneDex.Services.Marketplace.Contracts.Catalogs;

    
    /// <summary>
    /// Only the implicit public parameterless constructor exists, so a fresh reply has every member
    /// null until it is set.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitStoreContentItemViewModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private AlneDex.Services.Marketplace.Contracts.Common.MarketplaceContentItemDataContract _contentItemtoView;
        /// <summary>
        /// Readers see true, false or null here. Reading Value on null throws
        /// InvalidOperationException, so test HasValue or use GetValueOrDefault().
        /// </summary>
        private System.Nullable<bool> _byTarget;
        /// <summary>
        /// These use the same list types as the associated lists in the edit reply, but nothing
        /// links the two classes, so each reply is filled on its own.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.MarketRefDataContract> _associatedMarkets;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.OfferDataContract> _associatedOffers;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Common.MarketplaceContentItemDataContract ContentItemtoView
        {
            get
            {
                return this._contentItemtoView;
            }
            set
            {
                this._contentItemtoView = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ByTarget
        {
            get
            {
                return this._byTarget;
            }
            set
            {
                this._byTarget = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.MarketRefDataContract> AssociatedMarkets
        {
            get
            {
                return this._associatedMarkets;
            }
            set
            {
                this._associatedMarkets = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.OfferDataContract> AssociatedOffers
        {
            get
            {
                return this._associatedOffers;
            }
            set
            {
                this._associatedOffers = value;
            }
        }
        
        /// <summary>
        /// Holds data that DataContractSerializer could not map, for IExtensibleDataObject. It is
        /// not a body member.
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
