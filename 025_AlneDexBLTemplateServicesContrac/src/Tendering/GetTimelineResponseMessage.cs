/*
 * Public timeline response class with an empty public constructor over its generated base, and
 * CS1591 disabled.
 */
#pragma warning disable 1591
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	///GetTimeline Response
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class GetTimelineResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.GetTimelineResponseMessageGenerated
	{

		public GetTimelineResponseMessage()
		{
		}
		
	}
}
#pragma warning restore 1591
