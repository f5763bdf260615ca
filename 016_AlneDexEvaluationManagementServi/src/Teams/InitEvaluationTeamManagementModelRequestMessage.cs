/*
 * Concrete request for the team management model. Each constructor passes straight to the matching
 * base constructor, and no members are added.
 */
namespace AlneDex.EvaluationManagement.Services.Contracts.Teams
{
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Dao;
	using AlneDex.EvaluationManagement.Services.Contracts.Teams.Generated;

	[MessageContract]
	public partial class InitEvaluationTeamManagementModelRequestMessage : InitEvaluationTeamManagementModelRequestMessageGenerated
	{
		/// <summary>
		/// Kept protected so only derived types can build an instance without caller details.
		/// </summary>
		protected InitEvaluationTeamManagementModelRequestMessage()
		{
		}

		public InitEvaluationTeamManagementModelRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public InitEvaluationTeamManagementModelRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
