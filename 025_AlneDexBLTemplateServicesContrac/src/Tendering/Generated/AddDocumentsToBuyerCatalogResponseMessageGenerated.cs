using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// This class is used to create a response message for the service method AddDocumentsToBuyerCatalog.
	/// It was automatically generated. Manual changes are not required nor will they be preserved.
	/// </summary>
	[MessageContract()]
	public class AddDocumentsToBuyerCatalogResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Carries the documents the service reports as added; it may be null if the service sets
		/// nothing.
		/// </summary>
		private CustomListDataContract<DocumentDataContract> _addedDocuments;

		/// <summary>
		/// Excluded from binary serialization; ExtensionData keeps unknown members for round trips.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary> Body member addedDocuments </summary>
		[MessageBodyMember()]
		public CustomListDataContract<DocumentDataContract> AddedDocuments
		{
			get { return _addedDocuments; }
			set { _addedDocuments = value; }
		}

		/// <summary>
		/// Used to access extra data.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		
		
	}

}
