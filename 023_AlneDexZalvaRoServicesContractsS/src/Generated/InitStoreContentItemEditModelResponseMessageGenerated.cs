/*
 * Defines the body of the reply that prepares a store content item for editing. It holds one item
 * contract plus lists of target types, market references and offers, several of them in three
 * forms: everything available, what is already associated, and a selection held as long values.
 * Two search result lists also travel with their own selection lists. Every public property except
 * ExtensionData carries MessageBodyMemberAttribute, so WCF writes each one as its own element of
 * the message body, while ExtensionData only holds data the serializer could not map. The
 * properties are plain get/set pairs over private fields with no checks, so any of them may be
 * null and nothing keeps the lists in step with each other.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated
{
    using System.Runtime.Serialization;
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Common;
    using AlneDex.Services.Marketplace.Contracts.Catalogs;
    using AlneDex.Services.Marketplace.Contracts.References;

    
    /// <summary>
    /// MessageContractAttribute makes WCF treat this class as the whole SOAP message rather than as
    /// a payload inside one, and IExtensibleDataObject is met through ExtensionData at the end. No
    /// constructor is declared, so the implicit public parameterless one is the only way to build
    /// an instance, and every field starts at null.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitStoreContentItemEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// These are the backing fields for the body members, each read and written only through
        /// its property. A new body element needs both a field here and a property marked
        /// MessageBodyMemberAttribute.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Common.MarketplaceContentItemDataContract _contentItemtoSave;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.CatalogTargetTypeDataContract> _targets;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.MarketRefDataContract> _markets;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.OfferDataContract> _offers;
        /// <summary>
        /// The type is Nullable over CatalogTargetTypeDataContract, so that type must be a value
        /// type such as an enum or struct. Null lets the reply carry a "not set" state that no
        /// single value of the type could express.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.Catalogs.CatalogTargetTypeDataContract> _associatedTarget;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.MarketRefDataContract> _associatedMarkets;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.OfferDataContract> _associatedOffers;
        /// <summary>
        /// The four lists of long values, here and below, are carried beside the lists of full
        /// contracts. Nothing in this class checks that their entries correspond to entries in
        /// Markets, Offers or the search results.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedMarkets;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedOffers;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.MarketRefDataContract> _marketRefSearchResults;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _marketRefSearchResultsSelection;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.OfferDataContract> _offerRefSearchResults;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _offerRefSearchResultsSelection;
        
        /// <summary>
        /// NonSerializedAttribute keeps the extension store out of field-based serialization. The
        /// same field is exposed through the IExtensibleDataObject property at the end of the
        /// class.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// The setter stores the given value as is. Null is accepted and handed to the serializer
        /// without any check, and the same holds for every body property in this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Common.MarketplaceContentItemDataContract ContentItemtoSave
        {
            get
            {
                return this._contentItemtoSave;
            }
            set
            {
                this._contentItemtoSave = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.CatalogTargetTypeDataContract> Targets
        {
            get
            {
                return this._targets;
            }
            set
            {
                this._targets = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.MarketRefDataContract> Markets
        {
            get
            {
                return this._markets;
            }
            set
            {
                this._markets = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.OfferDataContract> Offers
        {
            get
            {
                return this._offers;
            }
            set
            {
                this._offers = value;
            }
        }

        /// <summary>
        /// This returns null when no target was set. Reading Value on null throws
        /// InvalidOperationException, so callers must test HasValue or use GetValueOrDefault first.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.Catalogs.CatalogTargetTypeDataContract> AssociatedTarget
        {
            get
            {
                return this._associatedTarget;
            }
            set
            {
                this._associatedTarget = value;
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
        /// SelectedMarkets and SelectedOffers hold plain long values rather than
        /// MarketRefDataContract or OfferDataContract entries. Matching them against the contract
        /// lists above is left to the code that reads the reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedMarkets
        {
            get
            {
                return this._selectedMarkets;
            }
            set
            {
                this._selectedMarkets = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedOffers
        {
            get
            {
                return this._selectedOffers;
            }
            set
            {
                this._selectedOffers = value;
            }
        }

        /// <summary>
        /// Each search result list has a companion selection list of long values. The two are set
        /// independently, so a reply can carry one without the other, or lists of different
        /// lengths.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.MarketRefDataContract> MarketRefSearchResults
        {
            get
            {
                return this._marketRefSearchResults;
            }
            set
            {
                this._marketRefSearchResults = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> MarketRefSearchResultsSelection
        {
            get
            {
                return this._marketRefSearchResultsSelection;
            }
            set
            {
                this._marketRefSearchResultsSelection = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.OfferDataContract> OfferRefSearchResults
        {
            get
            {
                return this._offerRefSearchResults;
            }
            set
            {
                this._offerRefSearchResults = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> OfferRefSearchResultsSelection
        {
            get
            {
                return this._offerRefSearchResultsSelection;
            }
            set
            {
                this._offerRefSearchResultsSelection = value;
            }
        }
        
        /// <summary>
        /// This property is not marked MessageBodyMemberAttribute, so it is not an element of the
        /// message body. Under the IExtensibleDataObject contract, DataContractSerializer places
        /// elements it does not recognise here and can write them back on a later serialization.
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
