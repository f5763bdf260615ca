// Stand-in for the product's own code: the request message SelectedOptionGetByIdRequestMessage of the Community SimpleQuestionnaire service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads the selected option of the id.</summary>
    [MessageContract]
    public class SelectedOptionGetByIdRequestMessage : RequestMessageDataContract
    {
        public SelectedOptionGetByIdRequestMessage()
        {
        }

        public SelectedOptionGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
