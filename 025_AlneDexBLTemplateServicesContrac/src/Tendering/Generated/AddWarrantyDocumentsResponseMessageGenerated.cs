/*
 * Response body for adding warranty documents: a success flag, the warranty documents that were
 * added and the updated financial settings, each sent as a WCF message body member, plus extension
 * data.
 */
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{	
	[MessageContract]
	public partial class AddWarrantyDocumentsResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
		[System.NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		/// <summary>
		/// False by default; this response declares no error text, so a failure carries no message
		/// here.
		/// </summary>
		private bool _success;
		private CustomListDataContract<WarrantyDocumentDataContract> _addedWarrantyDocuments;
		/// <summary>
		/// Same type as the request's FinancialSettings member.
		/// </summary>
		private FinancialSettingsDataContract _updatedFinancialSettings;
		
		[MessageBodyMember()]
		public bool Success
		{
			get
			{
				return _success;
			}
			set
			{
				_success = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<WarrantyDocumentDataContract> AddedWarrantyDocuments
		{
			get
			{
				return _addedWarrantyDocuments;
			}
			set
			{
				_addedWarrantyDocuments = value;
			}
		}
		
		[MessageBodyMember()]
		public FinancialSettingsDataContract UpdatedFinancialSettings
		{
			get
			{
				return _updatedFinancialSettings;
			}
			set
			{
				_updatedFinancialSettings = value;
			}
		}
		
		/// <summary>
		/// Not a body member; it only holds data the serializer could not map.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
	}
}
