// Stand-in for the product's own code: the request message CUDSelectedOptionRequestMessage of the Community SimpleQuestionnaire service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, updates and deletes selected options.</summary>
    [MessageContract]
    public class CUDSelectedOptionRequestMessage : RequestMessageDataContract
    {
        public CUDSelectedOptionRequestMessage()
        {
        }

        public CUDSelectedOptionRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<SelectedOptionCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<SelectedOptionUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
