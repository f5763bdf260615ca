/*
 * Public request type over GetMessageBoxByMessageBoxAddressRequestMessageGenerated. It declares
 * the three constructors again because C# does not inherit them, and it adds no fields, so the
 * identifier and the two nullable values all live in the base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Generic;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
[MessageContract]
public partial class GetMessageBoxByMessageBoxAddressRequestMessage : GetMessageBoxByMessageBoxAddressRequestMessageGenerated
{
	/// <summary>
	/// Protected, so outside code has to supply a caller or request information when creating one.
	/// </summary>
	protected GetMessageBoxByMessageBoxAddressRequestMessage() : base() 
	{ 
	}

	public GetMessageBoxByMessageBoxAddressRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
	{ 
	}

	public GetMessageBoxByMessageBoxAddressRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) 
	{ 
	}

}

}
