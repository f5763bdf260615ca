using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// This is the partial that sits on top of the generated evaluation-config request. Callers
	/// must pass caller or request information.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
    public class InitQuestionEvaluationConfigModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitQuestionEvaluationConfigModelRequestMessageGenerated
	{
		#region CONSTRUCTORS

		// This default constructor should not be used. It is needed due to WCF service activation architecture. 
		protected InitQuestionEvaluationConfigModelRequestMessage() : base()
		{}

		public InitQuestionEvaluationConfigModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{}

		public InitQuestionEvaluationConfigModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{}

		#endregion
	}
}
