/*
 * Response body with a success flag and two separate LotDataContract lists, one for the request
 * and one for the request amendment, all of them WCF message body members. The lists are distinct
 * fields, so the class does not keep them consistent with each other or with the flag.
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
public partial class GetLotsOfRequestAmendmentAndRequestByIdsResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
{
#region fields

	/// <summary>
	/// False unless set, so an unfilled response reads as failed.
	/// </summary>
	private bool _success;

	private CustomListDataContract<LotDataContract> _requestLots;

	/// <summary>
	/// Null until assigned and independent of RequestLots, so receivers should check each list for
	/// null on its own.
	/// </summary>
	private CustomListDataContract<LotDataContract> _requestAmendmentLots;
		
	[NonSerialized]
	private ExtensionDataObject _extensionDataField;
	
#endregion

#region properties

	[MessageBodyMember]
	public bool Success
	{
		get { 
		return _success; 
		}
		set { 
		_success = value; 
		}
	}
	[MessageBodyMember]
	public CustomListDataContract<LotDataContract> RequestLots
	{
		get { 
		return _requestLots; 
		}
		set { 
		_requestLots = value; 
		}
	}
	[MessageBodyMember]
	public CustomListDataContract<LotDataContract> RequestAmendmentLots
	{
		get { 
		return _requestAmendmentLots; 
		}
		set { 
		_requestAmendmentLots = value; 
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
