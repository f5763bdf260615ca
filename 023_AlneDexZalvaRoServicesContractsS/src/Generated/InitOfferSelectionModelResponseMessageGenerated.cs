/*
 * Response message contract that returns a list of offer search result rows together with related
 * lists: offer types, catalog target types, price list items, billing rows and markets. It also
 * carries a list of offer strings, an optional count and a search parameters object. Each member
 * is a plain get/set pair over a private field, so whatever the service assigns is what the client
 * receives after deserialization. No constructor is declared, so only the implicit public
 * parameterless one exists.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated
{
	[System.ServiceModel.MessageContract()]
	public partial class InitOfferSelectionModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{

		/// <summary>
		/// The rows use the search result set type, separate from the parameters object held in
		/// _searchCriteria.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.ZalvaRoOfferSearchQueryResultSetDataContract> _offersFiltered;

		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.OfferTypeDataContract> _offerTypes;

		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.CatalogTargetTypeDataContract> _catalogTargetTypes;

		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.PriceListItemDataContract> _priceListItems;

		/// <summary>
		/// Nullable, so a reply may send no count at all; nothing here keeps it equal to the number
		/// of rows in OffersFiltered.
		/// </summary>
		private System.Nullable<int> _itemsCount;

		/// <summary>
		/// Apart from the count, this is the only body member that is not a list; it holds a single
		/// parameters object.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Catalogs.ZalvaRoOfferSearchQueryParametersDataContract _searchCriteria;

		/// <summary>
		/// Uses the GetOffersBillingItems result type, not the GetOfferBillingItems rows that the
		/// detail replies carry.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.GetOffersBillingItemsQueryResultSetDataContract> _billingItems;

		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.GetMarketsQueryResultSetDataContract> _availableMarkets;
		
		/// <summary>
		/// Holds plain strings rather than offer objects.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _inactiveOffers;

		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// With no Order set, body parts go out in alphabetical order, so AvailableMarkets comes
		/// first and SearchCriteria last instead of following declaration order.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.ZalvaRoOfferSearchQueryResultSetDataContract> OffersFiltered
		{
			get
			{
				return this._offersFiltered;
			}
			set
			{
				this._offersFiltered = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.OfferTypeDataContract> OfferTypes
		{
			get
			{
				return this._offerTypes;
			}
			set
			{
				this._offerTypes = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.CatalogTargetTypeDataContract> CatalogTargetTypes
		{
			get
			{
				return this._catalogTargetTypes;
			}
			set
			{
				this._catalogTargetTypes = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.PriceListItemDataContract> PriceListItems
		{
			get
			{
				return this._priceListItems;
			}
			set
			{
				this._priceListItems = value;
			}
		}

		/// <summary>
		/// Value throws when HasValue is false, so check HasValue before reading the count.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<int> ItemsCount
		{
			get
			{
				return this._itemsCount;
			}
			set
			{
				this._itemsCount = value;
			}
		}

		[System.ServiceModel.MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Catalogs.ZalvaRoOfferSearchQueryParametersDataContract SearchCriteria
		{
			get
			{
				return this._searchCriteria;
			}
			set
			{
				this._searchCriteria = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.GetOffersBillingItemsQueryResultSetDataContract> BillingItems
		{
			get
			{
				return this._billingItems;
			}
			set
			{
				this._billingItems = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.GetMarketsQueryResultSetDataContract> AvailableMarkets
		{
			get
			{
				return this._availableMarkets;
			}
			set
			{
				this._availableMarkets = value;
			}
		}
		
		/// <summary>
		/// The setter accepts any list, null included; its entries are not checked against
		/// OffersFiltered.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> InactiveOffers
		{
			get
			{
				return this._inactiveOffers;
			}
			set
			{
				this._inactiveOffers = value;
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
