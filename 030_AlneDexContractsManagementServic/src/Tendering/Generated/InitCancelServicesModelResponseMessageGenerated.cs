using System;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
	/// <summary>
	///	<para>
	///		<para> - InitCancelServicesModelResponseMessage Service Contract.</para>
	/// </para>
	/// </summary>
	[System.ServiceModel.MessageContract()]
	public class InitCancelServicesModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
 		#region [ "Attributes" ] 
		 
		/// <summary>
        ///	<para>
        ///		Member that stores the CompanyCode.
        ///	</para>
        /// </summary>
		private string _companyCode;

		/// <summary>
        ///	<para>
        ///		Member that stores the Catalogs.
        ///	</para>
        /// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.CatalogGetAllCatalogsByNameAndCompanyCodeQueryResultSetDataContract> _catalogs;

		/// <summary>
        ///	<para>
        ///		Member that stores the PriceLists.
        ///	</para>
        /// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.PriceListDropDownDataContract> _priceLists;

		/// <summary>
        ///	<para>
        ///		Member that stores the CatalogPriceLists.
        ///	</para>
        /// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.PriceListDropDownDataContract> _catalogPriceLists;

		/// <summary>
        ///	<para>
        ///		Member that stores the CatalogId.
        ///	</para>
        /// </summary>
		private System.Nullable<long> _catalogId;

		/// <summary>
        ///	<para>
        ///		Member that stores the PriceListId.
        ///	</para>
        /// </summary>
		private System.Nullable<long> _priceListId;

		/// <summary>
        ///	<para>
        ///		Member that stores the OfferName.
        ///	</para>
        /// </summary>
		private string _offerName;

		/// <summary>
        ///	<para>
        ///		Member that stores the Offers.
        ///	</para>
        /// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.OffersGetAllOffersByCatalogIdAndCompanyCodeQueryResultSetDataContract> _offers;

		/// <summary>
        ///	<para>
        ///		Member that stores the OffersToCancel.
        ///	</para>
        /// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.OffersGetAllOffersByCatalogIdAndCompanyCodeQueryResultSetDataContract> _offersToCancel;

		/// <summary>
        ///	<para>
        ///		Member that stores the SelectedOffers.
        ///	</para>
        /// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedOffers;

		/// <summary>
        ///	<para>
        ///		Member that stores the SelectedOffersToCancel.
        ///	</para>
        /// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedOffersToCancel;

		/// <summary>
        ///	<para>
        ///		Member that stores the GridOffersPageNumber.
        ///	</para>
        /// </summary>
		private System.Nullable<int> _gridOffersPageNumber;

		/// <summary>
        ///	<para>
        ///		Member that stores the GridOffersStartIndex.
        ///	</para>
        /// </summary>
		private System.Nullable<int> _gridOffersStartIndex;

		/// <summary>
        ///	<para>
        ///		Member that stores the GridOffersEndIndex.
        ///	</para>
        /// </summary>
		private System.Nullable<int> _gridOffersEndIndex;
		
		/// <summary>
		/// NonSerialized keeps this field out of runtime serialization; unknown data-contract
		/// members still survive through ExtensionData.
		/// </summary>
		[System.NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		#endregion

		/// <summary>
        ///	<para>
        ///		<para>- Getter/Setter for the Message body CompanyCode.</para>
		///		
        /// </para>
        /// </summary>
		[System.ServiceModel.MessageBodyMember]
		public string CompanyCode
		{
			get
			{
				// This code is separate from the one in the request and is not copied from it
				// here; the sender must fill it in itself.
				return _companyCode;
			}
			set
			{
				_companyCode = value;
			}
		}

		/// <summary>
        ///	<para>
        ///		<para>- Getter/Setter for the Message body Catalogs.</para>
		///		
        /// </para>
        /// </summary>
		[System.ServiceModel.MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.CatalogGetAllCatalogsByNameAndCompanyCodeQueryResultSetDataContract> Catalogs
		{
			get
			{
				// Null when no catalog list was assigned; an empty list means the lookup was done
				// and found nothing.
				return _catalogs;
			}
			set
			{
				_catalogs = value;
			}
		}

		/// <summary>
        ///	<para>
        ///		<para>- Getter/Setter for the Message body PriceLists.</para>
		///		
        /// </para>
        /// </summary>
		[System.ServiceModel.MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.PriceListDropDownDataContract> PriceLists
		{
			get
			{
				// PriceLists and CatalogPriceLists share one element type, but they are separate
				// lists and nothing keeps them in step.
				return _priceLists;
			}
			set
			{
				_priceLists = value;
			}
		}

		/// <summary>
        ///	<para>
        ///		<para>- Getter/Setter for the Message body CatalogPriceLists.</para>
		///		
        /// </para>
        /// </summary>
		[System.ServiceModel.MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.PriceListDropDownDataContract> CatalogPriceLists
		{
			get
			{
				// Not filtered here by CatalogId; whatever list was assigned is sent as it is.
				return _catalogPriceLists;
			}
			set
			{
				_catalogPriceLists = value;
			}
		}

		/// <summary>
        ///	<para>
        ///		<para>- Getter/Setter for the Message body CatalogId.</para>
		///		
        /// </para>
        /// </summary>
		[System.ServiceModel.MessageBodyMember]
		public System.Nullable<long> CatalogId
		{
			get
			{
				// Nullable so that "no catalog chosen" (null) stays distinct from an id of 0.
				return _catalogId;
			}
			set
			{
				_catalogId = value;
			}
		}

		/// <summary>
        ///	<para>
        ///		<para>- Getter/Setter for the Message body PriceListId.</para>
		///		
        /// </para>
        /// </summary>
		[System.ServiceModel.MessageBodyMember]
		public System.Nullable<long> PriceListId
		{
			get
			{
				// Null means no price list is chosen; this value is not checked against PriceLists
				// or CatalogPriceLists.
				return _priceListId;
			}
			set
			{
				_priceListId = value;
			}
		}

		/// <summary>
        ///	<para>
        ///		<para>- Getter/Setter for the Message body OfferName.</para>
		///		
        /// </para>
        /// </summary>
		[System.ServiceModel.MessageBodyMember]
		public string OfferName
		{
			get
			{
				// Stored as given; it is not trimmed or checked for length.
				return _offerName;
			}
			set
			{
				_offerName = value;
			}
		}

		/// <summary>
        ///	<para>
        ///		<para>- Getter/Setter for the Message body Offers.</para>
		///		
        /// </para>
        /// </summary>
		[System.ServiceModel.MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.OffersGetAllOffersByCatalogIdAndCompanyCodeQueryResultSetDataContract> Offers
		{
			get
			{
				// Offers and OffersToCancel are independent lists of the same type; the same offer
				// can appear in both.
				return _offers;
			}
			set
			{
				_offers = value;
			}
		}

		/// <summary>
        ///	<para>
        ///		<para>- Getter/Setter for the Message body OffersToCancel.</para>
		///		
        /// </para>
        /// </summary>
		[System.ServiceModel.MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.OffersGetAllOffersByCatalogIdAndCompanyCodeQueryResultSetDataContract> OffersToCancel
		{
			get
			{
				// Null and empty are different states; nothing here ensures these entries also
				// appear in Offers.
				return _offersToCancel;
			}
			set
			{
				_offersToCancel = value;
			}
		}

		/// <summary>
        ///	<para>
        ///		<para>- Getter/Setter for the Message body SelectedOffers.</para>
		///		
        /// </para>
        /// </summary>
		[System.ServiceModel.MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedOffers
		{
			get
			{
				// Holds ids only, with no check that each one matches an entry in Offers, and
				// duplicates are kept.
				return _selectedOffers;
			}
			set
			{
				_selectedOffers = value;
			}
		}

		/// <summary>
        ///	<para>
        ///		<para>- Getter/Setter for the Message body SelectedOffersToCancel.</para>
		///		
        /// </para>
        /// </summary>
		[System.ServiceModel.MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedOffersToCancel
		{
			get
			{
				// Not checked against SelectedOffers or OffersToCancel; the consumer must
				// reconcile the lists.
				return _selectedOffersToCancel;
			}
			set
			{
				_selectedOffersToCancel = value;
			}
		}

		/// <summary>
        ///	<para>
        ///		<para>- Getter/Setter for the Message body GridOffersPageNumber.</para>
		///		
        /// </para>
        /// </summary>
		[System.ServiceModel.MessageBodyMember]
		public System.Nullable<int> GridOffersPageNumber
		{
			get
			{
				// Null means no page was given; the value is not checked against
				// GridOffersStartIndex or GridOffersEndIndex.
				return _gridOffersPageNumber;
			}
			set
			{
				_gridOffersPageNumber = value;
			}
		}

		/// <summary>
        ///	<para>
        ///		<para>- Getter/Setter for the Message body GridOffersStartIndex.</para>
		///		
        /// </para>
        /// </summary>
		[System.ServiceModel.MessageBodyMember]
		public System.Nullable<int> GridOffersStartIndex
		{
			get
			{
				// Any int is accepted, including negative values; no ordering against
				// GridOffersEndIndex is enforced.
				return _gridOffersStartIndex;
			}
			set
			{
				_gridOffersStartIndex = value;
			}
		}

		/// <summary>
        ///	<para>
        ///		<para>- Getter/Setter for the Message body GridOffersEndIndex.</para>
		///		
        /// </para>
        /// </summary>
		[System.ServiceModel.MessageBodyMember]
		public System.Nullable<int> GridOffersEndIndex
		{
			get
			{
				// Null means no end bound was given; whether the bound is inclusive is decided by
				// the consumer.
				return _gridOffersEndIndex;
			}
			set
			{
				_gridOffersEndIndex = value;
			}
		}
		#region [ "Streaming Features" ]

		/// <summary>
		/// <para>
		/// 	Implementation of IExtensibleDataObject interface.
		/// </para>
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

		#endregion

		/// <summary>
		///	<para>
		///		<para> - Standard Class Constructor.</para>
		/// </para>
		/// </summary>
		public InitCancelServicesModelResponseMessageGenerated()
			: base()
		{}
	}
}
