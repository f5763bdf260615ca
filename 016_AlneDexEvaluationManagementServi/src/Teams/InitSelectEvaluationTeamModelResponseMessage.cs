using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.EvaluationManagement.Services.Contracts.Teams
{
   /// <summary>
   ///    <c>InitSelectEvaluationTeamModelResponseMessage</c>, implements the initselectevaluationteammodel response message.
   /// </summary>
   [MessageContract]
   public class InitSelectEvaluationTeamModelResponseMessage : Generated.InitSelectEvaluationTeamModelResponseMessageGenerated
   {
       /// <summary>
       ///     Default Constructor.
       /// </summary>
       public InitSelectEvaluationTeamModelResponseMessage()
       {
      } // InitSelectEvaluationTeamModelResponseMessage
   } // InitSelectEvaluationTeamModelResponseMessage
} // namespace AlneDex.EvaluationManagement.Services.Contracts.Teams
