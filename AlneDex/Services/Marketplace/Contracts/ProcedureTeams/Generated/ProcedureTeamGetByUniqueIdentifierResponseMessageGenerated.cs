// Stand-in for the product's own code: the generated base of the response message of the marketplace procedure teams service's ProcedureTeamGetByUniqueIdentifier (a team by its unique identifier), which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams.Generated
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ProcedureTeamGetByUniqueIdentifierResponseMessageGenerated : ResponseMessageDataContract
    {
        public ProcedureTeamGetByUniqueIdentifierResponseMessageGenerated()
        {
        }

        [MessageBodyMember]
        public ProcedureTeamDataContract QueryResult { get; set; }
    }
}
