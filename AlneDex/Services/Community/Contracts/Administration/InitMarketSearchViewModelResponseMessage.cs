// Stand-in for the product's own code: the response message InitMarketSearchViewModelResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The market chosen before, the markets shown and the page of them.</summary>
    [MessageContract]
    public class InitMarketSearchViewModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public string ParentModelKey { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<MarketSearchQueryQueryResultSetDataContract> Markets { get; set; }

        [MessageBodyMember]
        public string SelectedItem { get; set; }

        [MessageBodyMember]
        public string SelectedItemName { get; set; }

        [MessageBodyMember]
        public long? SelectedItemId { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<string> SelectedItems { get; set; }

        [MessageBodyMember]
        public string SearchInputText { get; set; }

        [MessageBodyMember]
        public int? StartIndex { get; set; }

        [MessageBodyMember]
        public int? EndIndex { get; set; }

        [MessageBodyMember]
        public int? PageNumber { get; set; }
    }
}
