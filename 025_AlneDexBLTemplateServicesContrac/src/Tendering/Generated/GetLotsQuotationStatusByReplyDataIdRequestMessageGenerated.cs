/*
 * Request body that carries one numeric CatalogSupplierDataId as a WCF message body member, plus
 * the extension-data slot. The constructors chain to RequestMessageDataContract unchanged and are
 * declared again on GetLotsQuotationStatusByReplyDataIdRequestMessage.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Generic;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
[MessageContract]
public partial class GetLotsQuotationStatusByReplyDataIdRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
{
#region fields

	/// <summary>
	/// Holds 0 when the caller never sets it; nothing here checks its range.
	/// </summary>
	private long _catalogSupplierDataId;
		
	[NonSerialized]
	private ExtensionDataObject _extensionDataField;
	
#endregion
#region construction

	protected GetLotsQuotationStatusByReplyDataIdRequestMessageGenerated() : base() 
	{ 
	}

	public GetLotsQuotationStatusByReplyDataIdRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
	{ 
	}

	public GetLotsQuotationStatusByReplyDataIdRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) 
	{ 
	}

#endregion
#region properties

	[MessageBodyMember]
	public long CatalogSupplierDataId
	{
		get { 
		return _catalogSupplierDataId; 
		}
		set { 
		_catalogSupplierDataId = value; 
		}
	}

	public ExtensionDataObject ExtensionData 
	{
		get { 
		return _extensionDataField; 
		}
		set { 
			_extensionDataField = value; 
		}
	}
#endregion

}

}
