#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	#region Using Directives

	using System;
	using System.Linq;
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
	public class RemoveDocumentsFromBuyerCatalogRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
#region Properties

		/// <summary>
		/// Generated property
		/// </summary>
		private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> _documentsToRemove;

		/// <summary>
		/// Generated property
		/// </summary>
		private string _buyerCatalogUniqueIdentifier;

		#endregion Properties



		#region Constructors

		/// <summary>
		/// Protected parameterless constructor used for serialization; public code must pass a
		/// caller or request info.
		/// </summary>
		protected RemoveDocumentsFromBuyerCatalogRequestMessageGenerated()
		{
		}
		/// <summary>
		/// Caller identity is forwarded to the base request contract.
		/// </summary>
		public RemoveDocumentsFromBuyerCatalogRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
		public RemoveDocumentsFromBuyerCatalogRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
		#endregion Constructors

		#region Properties

		/// <summary>
		/// Gets or sets the property DocumentsToRemove of RemoveDocumentsFromBuyerCatalogRequestMessage.
		/// Documents to remove from the buyer catalog
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> DocumentsToRemove
		{
			// Carries whole document contracts rather than ids, unlike the dossier and final
			// report requests; null until assigned.
			get { return _documentsToRemove; }
			set { _documentsToRemove = value; }
		} 

		/// <summary>
		/// Gets or sets the property BuyerCatalogUniqueIdentifier of RemoveDocumentsFromBuyerCatalogRequestMessage.
		/// 
		/// </summary>
		[MessageBodyMember]
		public string BuyerCatalogUniqueIdentifier
		{
			// The catalog is addressed by a string identifier here, whereas the
			// contracting-authority removal uses a numeric catalog id; null if the sender omits
			// it.
			get { return _buyerCatalogUniqueIdentifier; }
			set { _buyerCatalogUniqueIdentifier = value; }
		} 

		#endregion Properties

		#region IExtensibleDataObject Members

		/// <summary>
		/// Gets or sets the field _extensionData of RemoveDocumentsFromBuyerCatalogRequestMessage.
		/// 
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			// Preserves members the contract does not declare across a round trip.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion IExtensibleDataObject Members
	}
}
#pragma warning restore 1591
