/*
 * Public request type over GetLotQuotationStatusRequestMessageGenerated. The only code here is the
 * three constructors, needed because derived classes do not get base constructors for free.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Generic;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
[MessageContract]
public partial class GetLotQuotationStatusRequestMessage : GetLotQuotationStatusRequestMessageGenerated
{
	protected GetLotQuotationStatusRequestMessage() : base() 
	{ 
	}

	/// <summary>
	/// Passes the caller straight to the base constructor and does nothing else.
	/// </summary>
	public GetLotQuotationStatusRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
	{ 
	}

	public GetLotQuotationStatusRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) 
	{ 
	}

}

}
