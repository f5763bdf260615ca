// Stand-in for the product's own code: the request message QuestionOptionGetByIdRequestMessage of the Community SimpleQuestionnaire service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads the question option of the id.</summary>
    [MessageContract]
    public class QuestionOptionGetByIdRequestMessage : RequestMessageDataContract
    {
        public QuestionOptionGetByIdRequestMessage()
        {
        }

        public QuestionOptionGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
