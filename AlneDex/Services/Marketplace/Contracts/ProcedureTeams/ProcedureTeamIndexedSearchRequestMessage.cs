// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the procedure team indexed search operation.</summary>
    [MessageContract]
    public class ProcedureTeamIndexedSearchRequestMessage : RequestMessageDataContract
    {
        public ProcedureTeamIndexedSearchRequestMessage()
        {
        }

        /// <summary>A search of a catalog's procedure teams with the caller's context.</summary>
        public ProcedureTeamIndexedSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public ProcedureTeamIndexedSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
