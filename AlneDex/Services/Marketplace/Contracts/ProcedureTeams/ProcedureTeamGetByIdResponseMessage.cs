// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamGetByIdResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of a procedure team by its id: the team, none when no team has that id.</summary>
    [MessageContract]
    public class ProcedureTeamGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public ProcedureTeamDataContract QueryResult { get; set; }
    }
}
