/*
 * Public request type over GetLotsOfRequestAmendmentAndRequestByIdsRequestMessageGenerated.
 * Without these re-declared constructors, only a parameterless one would exist on this type and
 * the caller or request-information forms could not be used.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Generic;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
[MessageContract]
public partial class GetLotsOfRequestAmendmentAndRequestByIdsRequestMessage : GetLotsOfRequestAmendmentAndRequestByIdsRequestMessageGenerated
{
	protected GetLotsOfRequestAmendmentAndRequestByIdsRequestMessage() : base() 
	{ 
	}

	public GetLotsOfRequestAmendmentAndRequestByIdsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
	{ 
	}

	/// <summary>
	/// Forwards the request information unchanged to the base constructor.
	/// </summary>
	public GetLotsOfRequestAmendmentAndRequestByIdsRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) 
	{ 
	}

}

}
