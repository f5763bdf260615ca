// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamActivateResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the procedure team activate operation.</summary>
    [MessageContract]
    public class ProcedureTeamActivateResponseMessage : ResponseMessageDataContract
    {
    }
}
