/*
 * Concrete response for the relative evaluation scale management model. It adds only an explicit
 * public parameterless constructor, which calls the base constructor; all body members come from
 * the base.
 */
namespace AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale
{
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale.Generated;

	[MessageContract]
	public partial class InitRelativeEvaluationScaleManagementModelResponseMessage : InitRelativeEvaluationScaleManagementModelResponseMessageGenerated
	{
		public InitRelativeEvaluationScaleManagementModelResponseMessage()
			: base()
		{
		}
	}
}
