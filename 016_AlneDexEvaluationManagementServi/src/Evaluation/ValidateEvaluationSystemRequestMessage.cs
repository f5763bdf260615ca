/*
 * Concrete validation request that adds no members; its three constructors chain to the generated
 * base, which holds the evaluation system and its variable, scale and criteria lists.
 */
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation
{
	using JetBrains.Annotations;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Evaluation.Generated;

	[MessageContract]
	public class ValidateEvaluationSystemRequestMessage: ValidateEvaluationSystemRequestMessageGenerated
	{
		protected ValidateEvaluationSystemRequestMessage():base() { }

		public ValidateEvaluationSystemRequestMessage([NotNull] IRequestCaller reqCaller):base(reqCaller) { }

		public ValidateEvaluationSystemRequestMessage([NotNull] RequestMessageInfo reqInfo):base(reqInfo) { }
	}
}
