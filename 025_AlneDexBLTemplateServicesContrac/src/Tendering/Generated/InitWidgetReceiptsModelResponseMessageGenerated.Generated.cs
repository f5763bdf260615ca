/*
 * Defines the WCF response message contract for the receipts widget. It returns the receipt search
 * rows together with the PPI identifier and buyer side flag that were requested, plus a previous
 * context URL string. All members are plain get/set wrappers, each sent as its own SOAP body
 * element.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract()]
	public class InitWidgetReceiptsModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Private fields

		/// <summary>
		/// Receipt rows in a CustomListDataContract; null and an empty list are kept distinct.
		/// </summary>
		private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GeneralReceiptSearchQueryResultSetDataContract>_receipts;

		private string _pPIUniqueIdentifier;

		private bool? _isBuyerSide;

		/// <summary>
		/// Stored as a plain string with no URL parsing or validation in this class.
		/// </summary>
		private string _prevCtxUrl;

		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		#endregion
    
		#region Public properties
		
		[MessageBodyMember()]
		public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GeneralReceiptSearchQueryResultSetDataContract> Receipts { get => _receipts; set => _receipts = value; }

		[MessageBodyMember()]
		public string PPIUniqueIdentifier { get => _pPIUniqueIdentifier; set => _pPIUniqueIdentifier = value; }

		[MessageBodyMember()]
		public bool? IsBuyerSide { get => _isBuyerSide; set => _isBuyerSide = value; }

		[MessageBodyMember()]
		public string PrevCtxUrl { get => _prevCtxUrl; set => _prevCtxUrl = value; }

		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get => _extensionDataField;

			set => _extensionDataField = value;
		}
		#endregion
	}
}
