/*
 * Exposes the generated request under the non-generated name and adds no members; each constructor
 * only forwards to its counterpart in the generated class, and the parameterless one stays
 * protected.
 */
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[System.ServiceModel.MessageContractAttribute]
	public class InitComparativeAnalysisEditModelRequestMessage : InitComparativeAnalysisEditModelRequestMessageGenerated
	{
		protected InitComparativeAnalysisEditModelRequestMessage()
		{
		}
		public InitComparativeAnalysisEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		public InitComparativeAnalysisEditModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
