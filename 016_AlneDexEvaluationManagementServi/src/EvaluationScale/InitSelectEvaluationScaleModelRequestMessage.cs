/*
 * Concrete request for the select-scale model, over
 * InitSelectEvaluationScaleModelRequestMessageGenerated. Each constructor passes straight to the
 * matching base constructor, and the class adds no members.
 */
namespace AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale
{
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Dao;
	using AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale.Generated;

	[MessageContract]
	public partial class InitSelectEvaluationScaleModelRequestMessage : InitSelectEvaluationScaleModelRequestMessageGenerated
	{
		/// <summary>
		/// Kept protected so caller-less construction stays limited to derived types.
		/// </summary>
		protected InitSelectEvaluationScaleModelRequestMessage()
		{
		}

		public InitSelectEvaluationScaleModelRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public InitSelectEvaluationScaleModelRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
