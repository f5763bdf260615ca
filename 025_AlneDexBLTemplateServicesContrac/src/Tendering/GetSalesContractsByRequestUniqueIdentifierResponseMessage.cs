#pragma warning disable 1591
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	///Get Sales Contracts by Profile, Request or Quote
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class GetSalesContractsByRequestUniqueIdentifierResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.GetSalesContractsByRequestUniqueIdentifierResponseMessageGenerated
	{

		/// <summary>
		/// Parameterless constructor used when the response is deserialized or built by the
		/// service.
		/// </summary>
		public GetSalesContractsByRequestUniqueIdentifierResponseMessage()
		{
		}
		
	}
}
#pragma warning restore 1591
