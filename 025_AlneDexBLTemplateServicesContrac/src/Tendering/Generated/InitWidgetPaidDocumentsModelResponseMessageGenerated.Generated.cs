/*
 * Defines the WCF response message contract for the paid documents widget. It returns the dossier,
 * request and PPI identifiers, the current opportunity dossier, the rows of messages filtered by
 * box address and message type, and the message box id they came from. Members are plain get/set
 * wrappers with no defaults, so each may be null. Each member marked MessageBodyMember is written
 * as its own body element.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract()]
	public class InitWidgetPaidDocumentsModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Private fields

		private string _dossierUniqueIdentifier;

		private string _requestUniqueIdentifier;

		private string _pPIUniqueIdentifier;

		/// <summary>
		/// Holds the dossier data contract by reference; whatever object is assigned is the one
		/// returned by the getter.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierDataContract _currentDossier;

		/// <summary>
		/// The row type is the query result that filters by both message box address and message
		/// type, unlike the objections response, which uses the address-only query.
		/// </summary>
		private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetDataContract>_paidDocuments;

		/// <summary>
		/// Nullable so the id can be omitted; null is not the same as zero.
		/// </summary>
		private long? _paidDocumentsMsgBoxId;

		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		#endregion
    
		#region Public properties
		
		[MessageBodyMember()]
		public string DossierUniqueIdentifier { get => _dossierUniqueIdentifier; set => _dossierUniqueIdentifier = value; }

		[MessageBodyMember()]
		public string RequestUniqueIdentifier { get => _requestUniqueIdentifier; set => _requestUniqueIdentifier = value; }

		[MessageBodyMember()]
		public string PPIUniqueIdentifier { get => _pPIUniqueIdentifier; set => _pPIUniqueIdentifier = value; }

		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierDataContract CurrentDossier { get => _currentDossier; set => _currentDossier = value; }

		[MessageBodyMember()]
		public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetDataContract> PaidDocuments { get => _paidDocuments; set => _paidDocuments = value; }

		[MessageBodyMember()]
		public long? PaidDocumentsMsgBoxId { get => _paidDocumentsMsgBoxId; set => _paidDocumentsMsgBoxId = value; }

		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get => _extensionDataField;

			set => _extensionDataField = value;
		}
		#endregion
	}
}
