#pragma warning disable 1591
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	///GetTotalAndAnalysisLinesForComparativeMap Response
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class GetTotalAndAnalysisLinesForComparativeMapResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.GetTotalAndAnalysisLinesForComparativeMapResponseMessageGenerated
	{

		/// <summary>
		/// Public constructor used when the response is created or deserialized.
		/// </summary>
		public GetTotalAndAnalysisLinesForComparativeMapResponseMessage()
		{
		}
		
	}
}
#pragma warning restore 1591
