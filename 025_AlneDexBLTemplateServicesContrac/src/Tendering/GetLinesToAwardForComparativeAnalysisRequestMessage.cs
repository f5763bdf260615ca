/*
 * Public request type built on GetLinesToAwardForComparativeAnalysisRequestMessageGenerated. Its
 * partial body adds no members and only declares the three constructors again, since C# does not
 * inherit them.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Generic;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
[MessageContract]
public partial class GetLinesToAwardForComparativeAnalysisRequestMessage : GetLinesToAwardForComparativeAnalysisRequestMessageGenerated
{
	/// <summary>
	/// Protected like the base one, so outside code cannot create an empty instance directly.
	/// </summary>
	protected GetLinesToAwardForComparativeAnalysisRequestMessage() : base() 
	{ 
	}

	public GetLinesToAwardForComparativeAnalysisRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
	{ 
	}

	public GetLinesToAwardForComparativeAnalysisRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) 
	{ 
	}

}

}
