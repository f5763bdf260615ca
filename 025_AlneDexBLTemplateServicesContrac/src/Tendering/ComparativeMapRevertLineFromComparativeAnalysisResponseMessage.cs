/*
 * Response for reverting a line; it adds no members, so the refreshed lines travel in the base's
 * LinesToRefresh list.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
	public class ComparativeMapRevertLineFromComparativeAnalysisResponseMessage : ComparativeMapRevertLineFromComparativeAnalysisResponseMessageGenerated
    {
		public ComparativeMapRevertLineFromComparativeAnalysisResponseMessage() { }
	}
}
