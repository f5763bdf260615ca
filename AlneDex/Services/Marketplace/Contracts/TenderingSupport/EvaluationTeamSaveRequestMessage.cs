// Stand-in for the product's own code: the request of the operation that stores an evaluation team.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class EvaluationTeamSaveRequestMessage : RequestMessageDataContract
    {
        protected EvaluationTeamSaveRequestMessage()
        {
        }

        public EvaluationTeamSaveRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EvaluationTeamDataContract EvaluationTeam { get; set; }
    }
}
