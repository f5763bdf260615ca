// Stand-in for the product's own code: the generated base of the request message of the marketplace procedure teams service's ProcedureTeamGetByUniqueIdentifier (a team by its unique identifier), which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams.Generated
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ProcedureTeamGetByUniqueIdentifierRequestMessageGenerated : RequestMessageDataContract
    {
        public ProcedureTeamGetByUniqueIdentifierRequestMessageGenerated()
        {
        }

        public ProcedureTeamGetByUniqueIdentifierRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string UniqueIdentifier { get; set; }
    }
}
