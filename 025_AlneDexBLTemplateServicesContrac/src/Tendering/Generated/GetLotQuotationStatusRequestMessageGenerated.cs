/*
 * Request body that picks out a lot by two values, a numeric CatalogSupplierDataId and a string
 * LotIdentifier, both sent as WCF message body members. The constructors only chain to
 * RequestMessageDataContract. GetLotQuotationStatusRequestMessage re-exposes them for the public
 * type.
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
public partial class GetLotQuotationStatusRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
{
#region fields

	/// <summary>
	/// Holds 0 until set; no range check is made here.
	/// </summary>
	private long _catalogSupplierDataId;

	/// <summary>
	/// Null until set; the setter stores any string as given, including an empty one, with no
	/// trimming or check.
	/// </summary>
	private string _lotIdentifier;
		
	[NonSerialized]
	private ExtensionDataObject _extensionDataField;
	
#endregion
#region construction

	protected GetLotQuotationStatusRequestMessageGenerated() : base() 
	{ 
	}

	public GetLotQuotationStatusRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
	{ 
	}

	public GetLotQuotationStatusRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) 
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
	[MessageBodyMember]
	public string LotIdentifier
	{
		get { 
		return _lotIdentifier; 
		}
		set { 
		_lotIdentifier = value; 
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
