// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDeactivateRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the procedure team deactivate operation.</summary>
    [MessageContract]
    public class ProcedureTeamDeactivateRequestMessage : RequestMessageDataContract
    {
        public ProcedureTeamDeactivateRequestMessage()
        {
        }

        public ProcedureTeamDeactivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The ids of the teams to deactivate.
        [MessageBodyMember]
        public EntityIdListDataRecord ProcedureTeamsToDeactivate { get; set; }
    }
}
