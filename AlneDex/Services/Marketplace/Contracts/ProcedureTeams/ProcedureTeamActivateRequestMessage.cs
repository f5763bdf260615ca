// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamActivateRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the procedure team activate operation.</summary>
    [MessageContract]
    public class ProcedureTeamActivateRequestMessage : RequestMessageDataContract
    {
        public ProcedureTeamActivateRequestMessage()
        {
        }

        public ProcedureTeamActivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The ids of the teams to activate.
        [MessageBodyMember]
        public EntityIdListDataRecord ProcedureTeamsToActivate { get; set; }
    }
}
