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
	 public class RemoveDocumentsFromBuyerCatalogResponseMessageGenerated 
		: ResponseMessageDataContract 
		, IExtensibleDataObject 
	{

		/// <summary>
		/// The object constructor.
		/// </summary>
		public RemoveDocumentsFromBuyerCatalogResponseMessageGenerated()
		{
		}

		#region Properties

		/// <summary>
		/// Gets or sets the property RemovedDocuments of RemoveDocumentsFromBuyerCatalogResponseMessage.
		/// Removed documents
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> RemovedDocuments
		{
			// Returns the removed documents as full contracts; null when the service sets none.
			get { return _removedDocuments; }
			set { _removedDocuments = value; }
		}
		/// <summary>
		/// Gets or sets the field _removedDocuments of RemoveDocumentsFromBuyerCatalogResponseMessage.
		/// 
		/// </summary>
		 private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> _removedDocuments;

		#endregion Properties

		#region IExtensibleDataObject Members

		/// <summary>
		/// Gets or sets the field _extensionData of RemoveDocumentsFromBuyerCatalogResponseMessage.
		/// 
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			// Retains unknown reply members so they are not lost.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion IExtensibleDataObject Members
	}
}
#pragma warning restore 1591
