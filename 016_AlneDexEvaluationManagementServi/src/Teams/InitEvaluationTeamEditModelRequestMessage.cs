/*
 * Concrete request for the team edit model over
 * InitEvaluationTeamEditModelRequestMessageGenerated. Each constructor forwards unchanged to the
 * base, and no members are added.
 */
namespace AlneDex.EvaluationManagement.Services.Contracts.Teams
{
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Dao;
	using AlneDex.EvaluationManagement.Services.Contracts.Teams.Generated;

	[MessageContract]
	public partial class InitEvaluationTeamEditModelRequestMessage : InitEvaluationTeamEditModelRequestMessageGenerated
	{
		/// <summary>
		/// Protected to match the base, so caller-less construction stays limited to derived types.
		/// </summary>
		protected InitEvaluationTeamEditModelRequestMessage()
		{
		}

		public InitEvaluationTeamEditModelRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public InitEvaluationTeamEditModelRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
