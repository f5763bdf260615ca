using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{


	/// <summary>
	/// This class is used to create a request message for the service method AddDocumentsToBuyerDossier.
	/// It was automatically generated. Manual changes are not required nor will they be preserved.
	/// </summary>
	[MessageContract()]
	public class AddDocumentsToBuyerDossierRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Unlike the catalog request, this takes full document contracts rather than ids.
		/// </summary>
		private CustomListDataContract<DocumentDataContract> _documentsToAdd;

		/// <summary>
		/// Null until set; no check here, so any validation belongs to the service.
		/// </summary>
		private string _buyerDossierUniqueIdentifier;

		/// <summary>
		/// Kept out of binary serialization; unknown members round-trip through ExtensionData.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;


		/// <summary>
		/// Generated in order to support serialization. Please use the constructor which has the IRequestCaller parameter.
		/// </summary>
		protected AddDocumentsToBuyerDossierRequestMessageGenerated() : base()
		{
		}
		
		/// <summary>
		/// The recommended constructor to initialize a new instance of this class.
		/// </summary>
		/// <param name="reqCaller">The requesting entity.</param>
		public AddDocumentsToBuyerDossierRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// Please use the basic constructor!
		/// </summary>
		public AddDocumentsToBuyerDossierRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
				   
		/// <summary> Body member documentsToAdd </summary>
		[MessageBodyMember()]
		public CustomListDataContract<DocumentDataContract> DocumentsToAdd
		{
			// May return null when unset, so readers must handle null as well as an empty list.
			get { return _documentsToAdd; }
			set { _documentsToAdd = value; }
		}

		/// <summary> Body member buyerDossierUniqueIdentifier </summary>
		[MessageBodyMember()]
		public string BuyerDossierUniqueIdentifier
		{
			get { return _buyerDossierUniqueIdentifier; }
			set { _buyerDossierUniqueIdentifier = value; }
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
