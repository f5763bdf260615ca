/*
 * Concrete request for building the relative evaluation scale management model. It adds no members
 * to its base, InitRelativeEvaluationScaleManagementModelRequestMessageGenerated. Each constructor
 * only forwards to the matching base constructor.
 */
namespace AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale
{
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Dao;
	using AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale.Generated;

	[MessageContract]
	public partial class InitRelativeEvaluationScaleManagementModelRequestMessage : InitRelativeEvaluationScaleManagementModelRequestMessageGenerated
	{
		/// <summary>
		/// Protected to match the base, so instances without caller details can still only come
		/// from derived types.
		/// </summary>
		protected InitRelativeEvaluationScaleManagementModelRequestMessage()
		{
		}

		public InitRelativeEvaluationScaleManagementModelRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public InitRelativeEvaluationScaleManagementModelRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
