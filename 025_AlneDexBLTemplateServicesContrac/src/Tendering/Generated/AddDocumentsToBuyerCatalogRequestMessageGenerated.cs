using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{


	/// <summary>
	/// This class is used to create a request message for the service method AddDocumentsToBuyerCatalog.
	/// It was automatically generated. Manual changes are not required nor will they be preserved.
	/// </summary>
	[MessageContract()]
	public class AddDocumentsToBuyerCatalogRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Holds document ids as longs, not full document contracts as the dossier request does.
		/// </summary>
		private CustomListDataContract<long> _documentsToAdd;

		/// <summary>
		/// Null until set; no check here, so any validation belongs to the service.
		/// </summary>
		private string _buyerCatalogUniqueIdentifier;

		/// <summary>
		/// NonSerialized keeps this field out of binary serialization; unknown members still
		/// round-trip through the ExtensionData property.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;


		/// <summary>
		/// Generated in order to support serialization. Please use the constructor which has the IRequestCaller parameter.
		/// </summary>
		protected AddDocumentsToBuyerCatalogRequestMessageGenerated() : base()
		{
		}
		
		/// <summary>
		/// The recommended constructor to initialize a new instance of this class.
		/// </summary>
		/// <param name="reqCaller">The requesting entity.</param>
		public AddDocumentsToBuyerCatalogRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// Please use the basic constructor!
		/// </summary>
		public AddDocumentsToBuyerCatalogRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
				   
		/// <summary> Body member documentsToAdd </summary>
		[MessageBodyMember()]
		public CustomListDataContract<long> DocumentsToAdd
		{
			// Returns null when the caller never set a list, so readers must handle null as well
			// as empty.
			get { return _documentsToAdd; }
			set { _documentsToAdd = value; }
		}

		/// <summary> Body member buyerCatalogUniqueIdentifier </summary>
		[MessageBodyMember()]
		public string BuyerCatalogUniqueIdentifier
		{
			get { return _buyerCatalogUniqueIdentifier; }
			set { _buyerCatalogUniqueIdentifier = value; }
		}

		/// <summary>
		/// Used to access extra data.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			// Filled by the data contract serializer with members this type does not know, so they
			// are kept when the message is sent on.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		
	}

}
