// Stand-in for the product's own code: the request message QuestionLineGetByIdRequestMessage of the Community SimpleQuestionnaire service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads the question line of the id.</summary>
    [MessageContract]
    public class QuestionLineGetByIdRequestMessage : RequestMessageDataContract
    {
        public QuestionLineGetByIdRequestMessage()
        {
        }

        public QuestionLineGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
