/*
 * Request body that names both a request and a request amendment by numeric id, each a WCF message
 * body member, and the matching response returns a separate lot list for each. The constructors
 * only pass caller or request information on to RequestMessageDataContract. The public subclass
 * repeats them because constructors are not inherited.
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
public partial class GetLotsOfRequestAmendmentAndRequestByIdsRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
{
#region fields

	/// <summary>
	/// Both ids default to 0 and are set on their own; nothing here requires them to be set
	/// together or ties one to the other.
	/// </summary>
	private long _requestId;

	private long _requestAmendmentId;
		
	[NonSerialized]
	private ExtensionDataObject _extensionDataField;
	
#endregion
#region construction

	protected GetLotsOfRequestAmendmentAndRequestByIdsRequestMessageGenerated() : base() 
	{ 
	}

	public GetLotsOfRequestAmendmentAndRequestByIdsRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
	{ 
	}

	public GetLotsOfRequestAmendmentAndRequestByIdsRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) 
	{ 
	}

#endregion
#region properties

	[MessageBodyMember]
	public long RequestId
	{
		get { 
		return _requestId; 
		}
		set { 
		_requestId = value; 
		}
	}
	[MessageBodyMember]
	public long RequestAmendmentId
	{
		get { 
		return _requestAmendmentId; 
		}
		set { 
		_requestAmendmentId = value; 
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
