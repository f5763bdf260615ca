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
	public class RemoveDocumentsFromBuyerDossierRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
#region Properties

		/// <summary>
		/// Generated property
		/// </summary>
		private CustomListDataContract<long> _documentsToRemove;

		/// <summary>
		/// Generated property
		/// </summary>
		private string _buyerDossierUniqueIdentifier;

		#endregion Properties



		#region Constructors

		/// <summary>
		/// Protected parameterless constructor for serialization; public creation requires a caller
		/// or request info.
		/// </summary>
		protected RemoveDocumentsFromBuyerDossierRequestMessageGenerated()
		{
		}
		/// <summary>
		/// Passes the caller identity to the base request contract.
		/// </summary>
		public RemoveDocumentsFromBuyerDossierRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
		public RemoveDocumentsFromBuyerDossierRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
		#endregion Constructors

		#region Properties

		/// <summary>
		/// Gets or sets the property DocumentsToRemove of RemoveDocumentsFromBuyerDossierRequestMessage.
		/// 
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<long> DocumentsToRemove
		{
			// Holds numeric document ids, not document contracts; null until a list is assigned.
			get { return _documentsToRemove; }
			set { _documentsToRemove = value; }
		} 

		/// <summary>
		/// Gets or sets the property BuyerDossierUniqueIdentifier of RemoveDocumentsFromBuyerDossierRequestMessage.
		/// 
		/// </summary>
		[MessageBodyMember]
		public string BuyerDossierUniqueIdentifier
		{
			// The dossier is addressed by a string identifier, null if the sender omits it.
			get { return _buyerDossierUniqueIdentifier; }
			set { _buyerDossierUniqueIdentifier = value; }
		} 

		#endregion Properties

		#region IExtensibleDataObject Members

		/// <summary>
		/// Gets or sets the field _extensionData of RemoveDocumentsFromBuyerDossierRequestMessage.
		/// 
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			// Keeps undeclared members so they survive a round trip.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion IExtensibleDataObject Members
	}
}
#pragma warning restore 1591
