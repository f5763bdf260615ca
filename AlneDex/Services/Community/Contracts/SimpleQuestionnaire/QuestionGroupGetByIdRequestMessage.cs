// Stand-in for the product's own code: the request message QuestionGroupGetByIdRequestMessage of the Community SimpleQuestionnaire service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads the question group of the id.</summary>
    [MessageContract]
    public class QuestionGroupGetByIdRequestMessage : RequestMessageDataContract
    {
        public QuestionGroupGetByIdRequestMessage()
        {
        }

        public QuestionGroupGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
