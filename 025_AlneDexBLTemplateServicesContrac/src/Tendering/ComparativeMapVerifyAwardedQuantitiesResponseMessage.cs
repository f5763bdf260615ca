/*
 * Response for checking awarded quantities; its payload is the InvalidLines string list declared
 * in the generated base.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
	public class ComparativeMapVerifyAwardedQuantitiesResponseMessage : ComparativeMapVerifyAwardedQuantitiesResponseMessageGenerated
    {
		public ComparativeMapVerifyAwardedQuantitiesResponseMessage() { }
	}
}
