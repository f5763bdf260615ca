// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.ProcedureTeams.CUDProcedureTeamRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the cud procedure team operation.</summary>
    [MessageContract]
    public class CUDProcedureTeamRequestMessage : RequestMessageDataContract
    {
        public CUDProcedureTeamRequestMessage()
        {
        }

        public CUDProcedureTeamRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The ids of the teams to delete.
        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
