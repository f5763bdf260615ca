/*
 * Public request type over GetOfferDetailForExternalIntegrationRequestMessageGenerated. Its body
 * only declares the three constructors again, since derived classes do not inherit them. Both
 * string identifiers stay in the base class.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Generic;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
[MessageContract]
public partial class GetOfferDetailForExternalIntegrationRequestMessage : GetOfferDetailForExternalIntegrationRequestMessageGenerated
{
	/// <summary>
	/// Protected like the base one, so an empty instance cannot be created from outside.
	/// </summary>
	protected GetOfferDetailForExternalIntegrationRequestMessage() : base() 
	{ 
	}

	public GetOfferDetailForExternalIntegrationRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
	{ 
	}

	public GetOfferDetailForExternalIntegrationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) 
	{ 
	}

}

}
