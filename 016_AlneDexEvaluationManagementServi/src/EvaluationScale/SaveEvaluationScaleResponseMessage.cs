/*
 * Concrete save response. It adds a public parameterless constructor that only calls the base, and
 * inherits Success, ErrorMessage and EvaluationScale.
 */
namespace AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale
{
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale.Generated;

	[MessageContract]
	public partial class SaveEvaluationScaleResponseMessage : SaveEvaluationScaleResponseMessageGenerated
	{
		public SaveEvaluationScaleResponseMessage()
			: base()
		{
		}
	}
}
