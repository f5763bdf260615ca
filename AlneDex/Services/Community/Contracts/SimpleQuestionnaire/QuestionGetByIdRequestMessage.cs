// Stand-in for the product's own code: the request message QuestionGetByIdRequestMessage of the Community SimpleQuestionnaire service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads the question of the id.</summary>
    [MessageContract]
    public class QuestionGetByIdRequestMessage : RequestMessageDataContract
    {
        public QuestionGetByIdRequestMessage()
        {
        }

        public QuestionGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
