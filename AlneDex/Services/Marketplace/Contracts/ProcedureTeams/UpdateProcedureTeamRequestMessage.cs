// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.ProcedureTeams.UpdateProcedureTeamRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request that stores a procedure team.</summary>
    [MessageContract]
    public class UpdateProcedureTeamRequestMessage : RequestMessageDataContract
    {
        public UpdateProcedureTeamRequestMessage()
        {
        }

        public UpdateProcedureTeamRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public ProcedureTeamDataContract ProcedureTeam { get; set; }
    }
}
