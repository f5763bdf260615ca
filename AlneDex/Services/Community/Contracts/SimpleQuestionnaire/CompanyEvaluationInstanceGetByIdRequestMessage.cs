// Stand-in for the product's own code: the request message CompanyEvaluationInstanceGetByIdRequestMessage of the Community SimpleQuestionnaire service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads the company evaluation instance of the id.</summary>
    [MessageContract]
    public class CompanyEvaluationInstanceGetByIdRequestMessage : RequestMessageDataContract
    {
        public CompanyEvaluationInstanceGetByIdRequestMessage()
        {
        }

        public CompanyEvaluationInstanceGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
