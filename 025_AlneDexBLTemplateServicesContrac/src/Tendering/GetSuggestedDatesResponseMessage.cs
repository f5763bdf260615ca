/*
 * Public suggested-dates response class with only an empty public constructor over its generated
 * base. CS1591 is off in this file.
 */
#pragma warning disable 1591
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	///GetSuggestedDates Response
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class GetSuggestedDatesResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.GetSuggestedDatesResponseMessageGenerated
	{

		public GetSuggestedDatesResponseMessage()
		{
		}
		
	}
}
#pragma warning restore 1591
