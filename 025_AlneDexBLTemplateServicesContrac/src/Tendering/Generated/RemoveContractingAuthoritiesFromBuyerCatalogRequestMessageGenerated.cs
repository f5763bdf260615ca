#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	#region Using Directives

	using System;
	using System.Runtime.Serialization;
	using System.Diagnostics.CodeAnalysis;

	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Documents;

	using Fenlalio.CommonLibrary.SOA;


	using System.ServiceModel;

		
	using System.CodeDom.Compiler;
	
	#endregion Using Directives

	
	/// <summary>
	/// The service contract defines what operations are supported and the CLR types that are used as parameters and return values. 
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class RemoveContractingAuthoritiesFromBuyerCatalogRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
#region Properties

		/// <summary>
		/// Generated property
		/// </summary>
		private CustomListDataContract<long> _contractingAuthoritiesIdList;

		/// <summary>
		/// Generated property
		/// </summary>
		private long _buyerCatalogId;

		#endregion Properties



		#region Constructors

		/// <summary>
		/// The parameterless constructor is protected so only derived types and the serializer can
		/// create an instance without a caller or request info; application code must go through
		/// one of the public constructors.
		/// </summary>
		protected RemoveContractingAuthoritiesFromBuyerCatalogRequestMessageGenerated()
		{
		}
		/// <summary>
		/// Passes the caller identity to the base request contract, which receives it unchanged.
		/// </summary>
		public RemoveContractingAuthoritiesFromBuyerCatalogRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
		/// <summary>
		/// Builds the message from existing request info handed to the base contract, as an
		/// alternative to supplying a caller.
		/// </summary>
		public RemoveContractingAuthoritiesFromBuyerCatalogRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
		#endregion Constructors

		#region Properties

		/// <summary>
		/// Gets or sets the property ContractingAuthoritiesIdList of RemoveContractingAuthoritiesFromBuyerCatalogRequestMessage.
		/// 
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<long> ContractingAuthoritiesIdList
		{
			// The list is returned as stored; it stays null until a value is assigned, so readers
			// must allow for a missing list.
			get { return _contractingAuthoritiesIdList; }
			set { _contractingAuthoritiesIdList = value; }
		} 

		/// <summary>
		/// Gets or sets the property BuyerCatalogId of RemoveContractingAuthoritiesFromBuyerCatalogRequestMessage.
		/// 
		/// </summary>
		[MessageBodyMember]
		public long BuyerCatalogId
		{
			// A long defaults to zero when the sender omits it, so zero cannot be told apart from
			// an unset identifier here.
			get { return _buyerCatalogId; }
			set { _buyerCatalogId = value; }
		} 

		#endregion Properties

		#region IExtensibleDataObject Members

		/// <summary>
		/// Gets or sets the field _extensionData of RemoveContractingAuthoritiesFromBuyerCatalogRequestMessage.
		/// 
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			// Holds members the contract does not declare, so they survive a round trip instead of
			// being dropped.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion IExtensibleDataObject Members
	}
}
#pragma warning restore 1591
