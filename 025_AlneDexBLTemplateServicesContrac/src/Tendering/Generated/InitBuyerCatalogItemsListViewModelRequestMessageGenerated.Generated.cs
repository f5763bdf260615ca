namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System;
	using System.ServiceModel;
	using System.Runtime.Serialization;
	
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
	using AlneDex.Services.Community.Contracts.Commons;
	using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
	using Fenlalio.ReferenceData.Services.Contracts.Core;
	using Fenlalio.CommonLibrary.Common.LocalizationSupport;
	using AlneDex.Services.Marketplace.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	
	
	/// <summary>
	/// Init operation request container.
	/// Provider container class for those Init operations that require the use of a BuyerCatalog entity.
	/// Provides access to the following properties: CatalogId, CatalogCompanyCreationCode and ControllerInitActionName 
	/// </summary>
	[MessageContractAttribute()]
	public partial class InitBuyerCatalogItemsListViewModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// Null means no catalogue id was supplied; nothing in this class checks or defaults it.
		/// </summary>
		private System.Nullable<long> _catalogId;
		
		private string _catalogCompanyCreationCode;
		
		private string _controllerInitActionName;
		
		/// <summary>
		/// Not serialized itself; it only holds members from a newer contract version that this one
		/// does not know, so they survive a read and a write back.
		/// </summary>
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Constructs a new <c>InitBuyerCatalogItemsListViewModelRequestMessage</c> instance with default values.
		/// </summary>
		/// <remarks>
		/// This constructor is protected in order to avoid users to call the constructor with 
		/// no arguments.
		/// </remarks>
		protected InitBuyerCatalogItemsListViewModelRequestMessageGenerated()
		{
		}
		
		/// <summary>
		/// Constructs a new <c>InitBuyerCatalogItemsListViewModelRequestMessage</c> instance for the
		/// <c>RequestCaller</c> passed as an argument.
		/// </summary>
		/// <param name="reqCaller">The <c>RequestCaller</c> that calls the service request.</param>
		public InitBuyerCatalogItemsListViewModelRequestMessageGenerated(IRequestCaller reqCaller) :
				base(reqCaller)
		{
		}
		
		/// <summary>
		/// Constructs a new <c>InitBuyerCatalogItemsListViewModelRequestMessage</c> instance for the
		/// <c>RequestMessageInfo</c> passed as an argument.
		/// </summary>
		/// <param name="reqInfo">The <c>RequestMessageInfo</c> that holds user credentials and other information relative to 
		/// the service request.</param>
		public InitBuyerCatalogItemsListViewModelRequestMessageGenerated(RequestMessageInfo reqInfo) :
				base(reqInfo)
		{
		}
		
		/// <summary>
		/// Each body member is sent under the property name, so renaming a property changes the
		/// wire contract for every client.
		/// </summary>
		[MessageBodyMemberAttribute()]
		public System.Nullable<long> CatalogId
		{
			get
			{
				return this._catalogId;
			}
			set
			{
				this._catalogId = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public string CatalogCompanyCreationCode
		{
			get
			{
				return this._catalogCompanyCreationCode;
			}
			set
			{
				this._catalogCompanyCreationCode = value;
			}
		}
		
		/// <summary>
		/// Carried through as a plain string; this class does not check it against any action.
		/// </summary>
		[MessageBodyMemberAttribute()]
		public string ControllerInitActionName
		{
			get
			{
				return this._controllerInitActionName;
			}
			set
			{
				this._controllerInitActionName = value;
			}
		}
		
		/// <summary>
		/// Keep this property whenever the class is regenerated, or unknown members received from
		/// newer callers are dropped on round trip.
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
