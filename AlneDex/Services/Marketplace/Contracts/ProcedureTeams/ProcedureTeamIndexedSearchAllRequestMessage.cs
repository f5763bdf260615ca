// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchAllRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the procedure team indexed search all operation.</summary>
    [MessageContract]
    public class ProcedureTeamIndexedSearchAllRequestMessage : RequestMessageDataContract
    {
        public ProcedureTeamIndexedSearchAllRequestMessage()
        {
        }

        /// <summary>A search of all procedure teams with the caller's context.</summary>
        public ProcedureTeamIndexedSearchAllRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public ProcedureTeamIndexedSearchAllQueryParametersDataContract QueryParameters { get; set; }
    }
}
