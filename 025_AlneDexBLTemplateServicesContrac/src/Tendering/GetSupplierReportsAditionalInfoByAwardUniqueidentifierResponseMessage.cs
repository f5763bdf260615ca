/*
 * Public response class for supplier report additional info, declaring an empty public constructor
 * over its generated base, with CS1591 missing-documentation warnings suppressed.
 */
#pragma warning disable 1591
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	///GetSupplierReportsAditionalInfoByAwardUniqueidentifier response
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class GetSupplierReportsAditionalInfoByAwardUniqueidentifierResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.GetSupplierReportsAditionalInfoByAwardUniqueidentifierResponseMessageGenerated
	{

		public GetSupplierReportsAditionalInfoByAwardUniqueidentifierResponseMessage()
		{
		}
		
	}
}
#pragma warning restore 1591
