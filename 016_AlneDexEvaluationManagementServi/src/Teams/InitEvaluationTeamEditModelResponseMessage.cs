/*
 * Concrete team edit response. Its public parameterless constructor only calls the base, and
 * EvalTeam is inherited.
 */
namespace AlneDex.EvaluationManagement.Services.Contracts.Teams
{
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.EvaluationManagement.Services.Contracts.Teams.Generated;

	[MessageContract]
	public partial class InitEvaluationTeamEditModelResponseMessage : InitEvaluationTeamEditModelResponseMessageGenerated
	{
		public InitEvaluationTeamEditModelResponseMessage()
			: base()
		{
		}
	}
}
