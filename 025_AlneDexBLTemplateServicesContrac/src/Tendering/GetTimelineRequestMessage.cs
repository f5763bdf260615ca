/*
 * Public timeline request class that mirrors the three constructors of its generated base, keeping
 * the parameterless one protected. CS1591 is off for the file.
 */
#pragma warning disable 1591
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	///GetTimeline Request
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class GetTimelineRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.GetTimelineRequestMessageGenerated
	{

		#region Constructors
		
		protected GetTimelineRequestMessage() :
				base()
		{
		}
			
		public GetTimelineRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
			
		public GetTimelineRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		#endregion
	}
}
#pragma warning restore 1591
