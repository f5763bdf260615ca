/*
 * Carries the reply of an Init operation for a buyer catalog items list: the current catalog id
 * and company creation code, the catalog data and division, lots, currency and time units. Each
 * body member is a private field behind a get/set pair that stores the given value without checks,
 * so the sender can fill members in any order and leave any of them null. ExtensionData holds
 * members that were received but are not declared here, which IExtensibleDataObject keeps for
 * round-tripping. InitBuyerCatalogItemsListViewModelResponseMessage derives from this class and
 * adds no members.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System;
	using System.ServiceModel;
	using System.Runtime.Serialization;
	
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
	using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
	using Fenlalio.ReferenceData.Services.Contracts.Core;
	using Fenlalio.CommonLibrary.Common.LocalizationSupport;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	
	
	/// <summary>
	/// Init operation response container.
	/// Provider container class for those Init operations that require the use of a BuyerCatalog entity.
	/// Provides access to the following properties: CurrentCatalogId, CurrentCatalogCompanyCreationCode, BuyerCatalogData, BuyerCatalogDivision, Lots, CurrentCurrency and TimeUnits 
	/// </summary>
	[MessageContractAttribute()]
	public partial class InitBuyerCatalogItemsListViewModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// Nullable so a reply can state that no catalog id is set; null stays distinct from a real
		/// id such as 0.
		/// </summary>
		private System.Nullable<long> _currentCatalogId;
		
		private string _currentCatalogCompanyCreationCode;
		
		private RequestDataDataContract _buyerCatalogData;
		
		private BusinessItemOutlineContainerDataContract _buyerCatalogDivision;
		
		/// <summary>
		/// Both list members use the CustomListDataContract wrapper; the setter keeps a null list
		/// and an empty list as separate states and never merges them.
		/// </summary>
		private CustomListDataContract<LotDataContract> _lots;
		
		private CurrencyRefDataDataContract _currentCurrency;
		
		private CustomListDataContract<TimeUnitLovDataContract> _timeUnits;
		
		/// <summary>
		/// NonSerialized keeps this field out of formatter-based serialization, and without a
		/// MessageBodyMember attribute it is not written as a body part of the message.
		/// </summary>
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		[MessageBodyMemberAttribute()]
		public System.Nullable<long> CurrentCatalogId
		{
			get
			{
				return this._currentCatalogId;
			}
			set
			{
				this._currentCatalogId = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public string CurrentCatalogCompanyCreationCode
		{
			get
			{
				return this._currentCatalogCompanyCreationCode;
			}
			set
			{
				this._currentCatalogCompanyCreationCode = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public RequestDataDataContract BuyerCatalogData
		{
			get
			{
				return this._buyerCatalogData;
			}
			set
			{
				this._buyerCatalogData = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public BusinessItemOutlineContainerDataContract BuyerCatalogDivision
		{
			get
			{
				return this._buyerCatalogDivision;
			}
			set
			{
				this._buyerCatalogDivision = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public CustomListDataContract<LotDataContract> Lots
		{
			get
			{
				return this._lots;
			}
			set
			{
				this._lots = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public CurrencyRefDataDataContract CurrentCurrency
		{
			get
			{
				return this._currentCurrency;
			}
			set
			{
				this._currentCurrency = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public CustomListDataContract<TimeUnitLovDataContract> TimeUnits
		{
			get
			{
				return this._timeUnits;
			}
			set
			{
				this._timeUnits = value;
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
