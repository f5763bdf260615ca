/*
 * Concrete request for saving one variable; its protected, caller and request-info constructors
 * only chain to the generated base, which owns the Variable body member.
 */
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation
{
	using JetBrains.Annotations;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Evaluation.Generated;

	[MessageContract]
	public class SaveVariableToEvaluationSystemRequestMessage: SaveVariableToEvaluationSystemRequestMessageGenerated
	{
		protected SaveVariableToEvaluationSystemRequestMessage():base() { }

		public SaveVariableToEvaluationSystemRequestMessage([NotNull] IRequestCaller reqCaller):base(reqCaller) { }

		public SaveVariableToEvaluationSystemRequestMessage([NotNull] RequestMessageInfo reqInfo):base(reqInfo) { }
	}
}
