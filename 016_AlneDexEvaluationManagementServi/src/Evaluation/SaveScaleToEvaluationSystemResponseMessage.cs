/*
 * Concrete response for a single scale save; it declares nothing, inheriting Success, ErrorMessage
 * and Scale.
 */
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation
{
	using JetBrains.Annotations;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Evaluation.Generated;

	[MessageContract]
	public class SaveScaleToEvaluationSystemResponseMessage: SaveScaleToEvaluationSystemResponseMessageGenerated
	{
	}
}
