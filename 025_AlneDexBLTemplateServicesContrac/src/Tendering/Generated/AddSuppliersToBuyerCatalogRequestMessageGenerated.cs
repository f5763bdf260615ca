/*
 * Request body for adding suppliers to a buyer catalog: the catalog id plus lists of company ids
 * and lot ids, each a WCF message body member. The base request type receives caller or message
 * info through the matching constructors.
 */
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using System;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{	
	[MessageContract]
	public partial class AddSuppliersToBuyerCatalogRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
		[System.NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		/// <summary>
		/// The company and lot lists are independent; this type does not pair a company id with a
		/// lot id by position.
		/// </summary>
		private CustomListDataContract<long> _companyIdsList;
		private CustomListDataContract<long> _lotsIdsList;
		/// <summary>
		/// Defaults to 0 when unset, since long is not nullable.
		/// </summary>
		private long _buyerCatalogId;
		
		/// <summary>
		/// Protected, so requests are built with a caller or message info.
		/// </summary>
		protected AddSuppliersToBuyerCatalogRequestMessageGenerated()
            : base()
        {
        }
		
		public AddSuppliersToBuyerCatalogRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
		
		public AddSuppliersToBuyerCatalogRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
		
		[MessageBodyMember()]
		public CustomListDataContract<long> CompanyIdsList
		{
			get
			{
				return _companyIdsList;
			}
			set
			{
				_companyIdsList = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<long> LotsIdsList
		{
			get
			{
				return _lotsIdsList;
			}
			set
			{
				_lotsIdsList = value;
			}
		}
		
		[MessageBodyMember()]
		public long BuyerCatalogId
		{
			get
			{
				return _buyerCatalogId;
			}
			set
			{
				_buyerCatalogId = value;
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
