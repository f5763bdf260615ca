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
	using Fenlalio.CommonLibrary.Common.LocalizationSupport;
	using AlneDex.Services.Marketplace.Contracts;
	
	
	/// <summary>
	/// Init operation request container.
	/// Provider container class for those Init operations that require the use of a BuyerCatalog entity.
	/// Provides access to the following properties: InitialSearchParameters, PerpectiveName, LoggedUserCode, ControllerScreenCode and ControllerInitActionName 
	/// </summary>
	[MessageContractAttribute()]
	public partial class InitBuyerCatalogManagementBulkActionModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// May be null; this class sets no default search, so the service must cope with a missing
		/// one.
		/// </summary>
		private BuyerCatalogIndexedSearchQueryParametersDataContract _initialSearchParameters;
		
		/// <summary>
		/// The name is spelled this way on the wire as well, so correcting it would break existing
		/// callers.
		/// </summary>
		private string _perpectiveName;
		
		/// <summary>
		/// Sent by the caller as a plain string, separate from the credentials in
		/// RequestMessageInfo; nothing here ties the two together.
		/// </summary>
		private string _loggedUserCode;
		
		private string _controllerScreenCode;
		
		private string _controllerInitActionName;
		
		/// <summary>
		/// Not serialized itself; it keeps members from a newer contract version across a round
		/// trip.
		/// </summary>
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Constructs a new <c>InitBuyerCatalogManagementBulkActionModelRequestMessage</c> instance with default values.
		/// </summary>
		/// <remarks>
		/// This constructor is protected in order to avoid users to call the constructor with 
		/// no arguments.
		/// </remarks>
		protected InitBuyerCatalogManagementBulkActionModelRequestMessageGenerated()
		{
		}
		
		/// <summary>
		/// Constructs a new <c>InitBuyerCatalogManagementBulkActionModelRequestMessage</c> instance for the
		/// <c>RequestCaller</c> passed as an argument.
		/// </summary>
		/// <param name="reqCaller">The <c>RequestCaller</c> that calls the service request.</param>
		public InitBuyerCatalogManagementBulkActionModelRequestMessageGenerated(IRequestCaller reqCaller) :
				base(reqCaller)
		{
		}
		
		/// <summary>
		/// Constructs a new <c>InitBuyerCatalogManagementBulkActionModelRequestMessage</c> instance for the
		/// <c>RequestMessageInfo</c> passed as an argument.
		/// </summary>
		/// <param name="reqInfo">The <c>RequestMessageInfo</c> that holds user credentials and other information relative to 
		/// the service request.</param>
		public InitBuyerCatalogManagementBulkActionModelRequestMessageGenerated(RequestMessageInfo reqInfo) :
				base(reqInfo)
		{
		}
		
		/// <summary>
		/// The member name is the wire element name, so renaming it changes the contract.
		/// </summary>
		[MessageBodyMemberAttribute()]
		public BuyerCatalogIndexedSearchQueryParametersDataContract InitialSearchParameters
		{
			get
			{
				return this._initialSearchParameters;
			}
			set
			{
				this._initialSearchParameters = value;
			}
		}
		
		/// <summary>
		/// Keep this spelling to match the serialized element.
		/// </summary>
		[MessageBodyMemberAttribute()]
		public string PerpectiveName
		{
			get
			{
				return this._perpectiveName;
			}
			set
			{
				this._perpectiveName = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public string LoggedUserCode
		{
			get
			{
				return this._loggedUserCode;
			}
			set
			{
				this._loggedUserCode = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public string ControllerScreenCode
		{
			get
			{
				return this._controllerScreenCode;
			}
			set
			{
				this._controllerScreenCode = value;
			}
		}
		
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
		/// Keep this when regenerating, or unknown members from newer callers are lost.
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
