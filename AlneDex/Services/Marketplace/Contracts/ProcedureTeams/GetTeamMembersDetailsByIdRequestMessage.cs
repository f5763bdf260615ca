// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.ProcedureTeams.GetTeamMembersDetailsByIdRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the details of a procedure team member, a range of its lines.</summary>
    [MessageContract]
    public class GetTeamMembersDetailsByIdRequestMessage : RequestMessageDataContract
    {
        public GetTeamMembersDetailsByIdRequestMessage()
        {
        }

        public GetTeamMembersDetailsByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long ProcedureTeamMemberId { get; set; }

        [MessageBodyMember]
        public int StartIdx { get; set; }

        [MessageBodyMember]
        public int EndIdx { get; set; }
    }
}
