// Stand-in for the product's own code: the response message of the marketplace procedure teams service's ProcedureTeamGetByUniqueIdentifier (a team by its unique identifier), which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureTeams.Generated;

    [MessageContract]
    public class ProcedureTeamGetByUniqueIdentifierResponseMessage : ProcedureTeamGetByUniqueIdentifierResponseMessageGenerated
    {
        public ProcedureTeamGetByUniqueIdentifierResponseMessage()
        {
        }
    }
}
