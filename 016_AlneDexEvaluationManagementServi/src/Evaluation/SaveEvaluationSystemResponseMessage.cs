/*
 * Concrete save-evaluation-system response that adds nothing; all body members and the implicit
 * parameterless constructor come from the generated base.
 */
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation
{
	using JetBrains.Annotations;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Evaluation.Generated;

	[MessageContract]
	public class SaveEvaluationSystemResponseMessage: SaveEvaluationSystemResponseMessageGenerated
	{
	}
}
