namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Eauctions;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;


	/// <summary>
	/// Response message for InitNegotiationRoundNoticeViewModel request
	/// </summary>
	[MessageContract]
	public class InitNegotiationRoundNoticeViewModelResponseMessage : InitNegotiationRoundNoticeViewModelResponseMessageGenerated
	{
		
	}
}
