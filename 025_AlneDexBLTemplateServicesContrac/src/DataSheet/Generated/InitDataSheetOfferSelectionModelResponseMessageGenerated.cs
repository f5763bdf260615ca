/*
 * Response message returning offer-selection data: a company code, catalog and price-list lists,
 * the chosen catalog and price-list ids, an offer name, the offers, the selected offer ids and
 * three grid paging numbers. Each member is a plain field behind a pass-through property, written
 * unwrapped into the body in Order 0 to 11. Unrecognised incoming data is kept in ExtensionData.
 * The class neither validates nor relates its members, so the code that fills it must keep them
 * consistent.
 */
using System;
using System.Data.Common;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using AlneDex.Services.Marketplace.Contracts.Catalogs;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
   [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InitDataSheetOfferSelectionModelResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private string _companyCode;
        
        private CustomListDataContract<CatalogGetAllCatalogsByNameAndCompanyCodeQueryResultSetDataContract> _catalogs;
        
        private CustomListDataContract<PriceListDropDownDataContract> _priceLists;
        
        /// <summary>
        /// Same element type as _priceLists but a separate field; filling one never fills the
        /// other.
        /// </summary>
        private CustomListDataContract<PriceListDropDownDataContract> _catalogPriceLists;
        
        /// <summary>
        /// Nullable, and an unset response carries null here; 0 is a distinct value on the wire.
        /// </summary>
        private long? _catalogId;
        
        private long? _priceListId;
        
        private string _offerName;
        
        private CustomListDataContract<OffersGetAllOffersByCatalogIdAndCompanyCodeQueryResultSetDataContract> _offers;
        
        /// <summary>
        /// Holds ids only; nothing here checks that each id appears in _offers or that ids are
        /// unique.
        /// </summary>
        private CustomListDataContract<long> _selectedOffers;
        
        /// <summary>
        /// The three paging values are independent and any may be null; nothing checks that the
        /// start index is at most the end index or that they agree with the page number.
        /// </summary>
        private int? _gridOffersPageNumber;
        
        private int? _gridOffersStartIndex;
        
        private int? _gridOffersEndIndex;
        
        /// <summary>
        /// NonSerialized keeps this field out of serializers that read the fields of [Serializable]
        /// types; the data is reached through the ExtensionData property.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// A new body member would take the next free Order (12); renumbering changes the body
        /// layout that sender and receiver must share.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string CompanyCode
        {
            get => this._companyCode;
	        set => this._companyCode = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public CustomListDataContract<CatalogGetAllCatalogsByNameAndCompanyCodeQueryResultSetDataContract> Catalogs
        {
            get
            {
                return this._catalogs;
            }
            set
            {
	            this._catalogs = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public CustomListDataContract<PriceListDropDownDataContract> PriceLists
        {
            get
            {
                return this._priceLists;
            }
            set
            {
	            this._priceLists = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public CustomListDataContract<PriceListDropDownDataContract> CatalogPriceLists
        {
            get
            {
                return this._catalogPriceLists;
            }
            set
            {
	            this._catalogPriceLists = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
        public long? CatalogId
        {
            get => this._catalogId;
	        set => this._catalogId = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=5)]
        public long? PriceListId
        {
            get => this._priceListId;
	        set => this._priceListId = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=6)]
        public string OfferName
        {
            get => this._offerName;
	        set => this._offerName = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=7)]
        public CustomListDataContract<OffersGetAllOffersByCatalogIdAndCompanyCodeQueryResultSetDataContract> Offers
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
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=8)]
        public CustomListDataContract<long> SelectedOffers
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
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=9)]
        public int? GridOffersPageNumber
        {
            get => this._gridOffersPageNumber;
	        set => this._gridOffersPageNumber = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=10)]
        public int? GridOffersStartIndex
        {
            get => this._gridOffersStartIndex;
	        set => this._gridOffersStartIndex = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=11)]
        public int? GridOffersEndIndex
        {
            get => this._gridOffersEndIndex;
	        set => this._gridOffersEndIndex = value;
        }
        
        /// <summary>
        /// Holds data the serializer read but could not map to any member of this type, so it can
        /// be written back out unchanged.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get => this._extensionDataField;
	        set => this._extensionDataField = value;
        }
    }
}
