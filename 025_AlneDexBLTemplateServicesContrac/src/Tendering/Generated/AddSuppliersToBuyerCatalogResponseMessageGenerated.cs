/*
 * Response body for adding suppliers to a buyer catalog, carrying the catalog supplier entries
 * that were added as one WCF message body member alongside extension data for unmapped members.
 */
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.CommonData;
using AlneDex.Services.Community.Contracts.Supplier.Data;
using System;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{	
	[MessageContract]
	public partial class AddSuppliersToBuyerCatalogResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
		[System.NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		/// <summary>
		/// Null until the service assigns it; unlike the sibling responses, no success flag or
		/// error text is declared here.
		/// </summary>
		private CustomListDataContract<CatalogSupplierDataDataContract> _addedData;
		
		[MessageBodyMember()]
		public CustomListDataContract<CatalogSupplierDataDataContract> AddedData
		{
			get
			{
				return _addedData;
			}
			set
			{
				_addedData = value;
			}
		}
		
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
