// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamGetByIdRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of a procedure team by its id.</summary>
    [MessageContract]
    public class ProcedureTeamGetByIdRequestMessage : RequestMessageDataContract
    {
        public ProcedureTeamGetByIdRequestMessage()
        {
        }

        public ProcedureTeamGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
