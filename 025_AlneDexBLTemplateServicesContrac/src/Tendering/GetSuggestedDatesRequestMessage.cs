/*
 * Public suggested-dates request class that repeats the generated base's protected, caller and
 * request-info constructors unchanged. CS1591 is off for the file.
 */
#pragma warning disable 1591
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	///GetSuggestedDates request
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class GetSuggestedDatesRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.GetSuggestedDatesRequestMessageGenerated
	{

		#region Constructors
		
		/// <summary>
		/// Kept protected, as in the base.
		/// </summary>
		protected GetSuggestedDatesRequestMessage() :
				base()
		{
		}
			
		public GetSuggestedDatesRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
			
		public GetSuggestedDatesRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		#endregion
	}
}
#pragma warning restore 1591
