/*
 * Exposes the generated InitNegotiationRoundNoticeViewModel request under its plain name and
 * repeats the base constructors, because C# does not inherit constructors; callers build it with
 * an IRequestCaller or a RequestMessageInfo.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;


	/// <summary>
	/// Request message for InitNegotiationRoundNoticeViewModel request
	/// </summary>
	[MessageContract]
	public class InitNegotiationRoundNoticeViewModelRequestMessage : InitNegotiationRoundNoticeViewModelRequestMessageGenerated
	{
		/// <summary>
		/// Kept protected to match the generated base.
		/// </summary>
		protected InitNegotiationRoundNoticeViewModelRequestMessage() : base()
		{	
			
		}
		public InitNegotiationRoundNoticeViewModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{	
			
		}	

		public InitNegotiationRoundNoticeViewModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{	
			
		}	

		
	}
}
