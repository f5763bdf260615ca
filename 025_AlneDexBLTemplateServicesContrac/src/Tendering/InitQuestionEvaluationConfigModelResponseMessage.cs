/*
 * Message contract for the question evaluation config response that adds only a public
 * parameterless constructor; every evaluation member and ExtensionData come from the generated
 * base class.
 */
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public class InitQuestionEvaluationConfigModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitQuestionEvaluationConfigModelResponseMessageGenerated 
	{
		#region CONSTRUCTORS

		public InitQuestionEvaluationConfigModelResponseMessage() : base()
		{}

		#endregion
	}
}
