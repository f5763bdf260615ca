/*
 * Gives the generated reply a non-generated name with no added members; its public constructor
 * only chains to the generated one.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[System.ServiceModel.MessageContractAttribute]
	public class InitComparativeAnalysisEditModelResponseMessage : InitComparativeAnalysisEditModelResponseMessageGenerated
	{
		public InitComparativeAnalysisEditModelResponseMessage()
		{
		}
	}
}
