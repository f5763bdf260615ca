/*
 * Concrete request for saving a single tie-breaking rule; its protected, caller and request-info
 * constructors only chain to the generated base, which holds the TieBreakingRule body member.
 */
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation
{
	using JetBrains.Annotations;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Evaluation.Generated;

	[MessageContract]
	public class SaveRuleToEvaluationSystemRequestMessage: SaveRuleToEvaluationSystemRequestMessageGenerated
	{
		protected SaveRuleToEvaluationSystemRequestMessage():base() { }

		public SaveRuleToEvaluationSystemRequestMessage([NotNull] IRequestCaller reqCaller):base(reqCaller) { }

		public SaveRuleToEvaluationSystemRequestMessage([NotNull] RequestMessageInfo reqInfo):base(reqInfo) { }
	}
}
