/*
 * Concrete save request over SaveEvaluationScaleRequestMessageGenerated. Each constructor forwards
 * unchanged to the base, so the EvaluationScale body member and caller handling are inherited.
 */
namespace AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale
{
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Dao;
	using AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale.Generated;

	[MessageContract]
	public partial class SaveEvaluationScaleRequestMessage : SaveEvaluationScaleRequestMessageGenerated
	{
		/// <summary>
		/// Protected, matching the base's parameterless constructor.
		/// </summary>
		protected SaveEvaluationScaleRequestMessage()
		{
		}

		public SaveEvaluationScaleRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public SaveEvaluationScaleRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
