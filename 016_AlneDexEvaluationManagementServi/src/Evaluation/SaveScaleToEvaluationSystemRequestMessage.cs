/*
 * Concrete request for saving one scale; its three constructors pass straight to the generated
 * base, which owns the Scale body member and the caller or request-info handling.
 */
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation
{
	using JetBrains.Annotations;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Evaluation.Generated;

	[MessageContract]
	public class SaveScaleToEvaluationSystemRequestMessage: SaveScaleToEvaluationSystemRequestMessageGenerated
	{
		protected SaveScaleToEvaluationSystemRequestMessage():base() { }

		public SaveScaleToEvaluationSystemRequestMessage([NotNull] IRequestCaller reqCaller):base(reqCaller) { }

		public SaveScaleToEvaluationSystemRequestMessage([NotNull] RequestMessageInfo reqInfo):base(reqInfo) { }
	}
}
