/*
 * Concrete save-evaluation-system request that adds no members; its three constructors only chain
 * to the matching generated ones, so all body members and the base handling come from
 * SaveEvaluationSystemRequestMessageGenerated.
 */
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation
{
	using JetBrains.Annotations;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Evaluation.Generated;

	[MessageContract]
	public class SaveEvaluationSystemRequestMessage: SaveEvaluationSystemRequestMessageGenerated
	{
		protected SaveEvaluationSystemRequestMessage():base() { }

		public SaveEvaluationSystemRequestMessage([NotNull] IRequestCaller reqCaller):base(reqCaller) { }

		public SaveEvaluationSystemRequestMessage([NotNull] RequestMessageInfo reqInfo):base(reqInfo) { }
	}
}
