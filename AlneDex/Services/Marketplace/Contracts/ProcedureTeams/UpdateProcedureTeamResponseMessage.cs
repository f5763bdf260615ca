// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.ProcedureTeams.UpdateProcedureTeamResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The procedure team as stored.</summary>
    [MessageContract]
    public class UpdateProcedureTeamResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public ProcedureTeamDataContract ProcedureTeamUpdated { get; set; }
    }
}
