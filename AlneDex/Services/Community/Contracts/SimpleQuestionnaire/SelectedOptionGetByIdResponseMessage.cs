// Stand-in for the product's own code: the response message SelectedOptionGetByIdResponseMessage of the Community SimpleQuestionnaire service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The selected option read.</summary>
    [MessageContract]
    public class SelectedOptionGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public SelectedOptionDataContract QueryResult { get; set; }
    }
}
