// Stand-in for the product's own code: the response message InitCompanySearchViewModelResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The initial data of the CompanySearchView screen.</summary>
    [MessageContract]
    public class InitCompanySearchViewModelResponseMessage : ResponseMessageDataContract
    {
        /// <summary>
        /// Result rows of the company search query. Like every member here, this is its own SOAP
        /// body element named after the property.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<CompanySearchQueryQueryResultSetDataContract> Companies { get; set; }

        /// <summary>
        /// The single selection comes as a nullable long id plus two strings, and any of them may
        /// be null.
        /// </summary>
        [MessageBodyMember]
        public long? SelectedItemId { get; set; }

        [MessageBodyMember]
        public string SelectedItem { get; set; }

        [MessageBodyMember]
        public string SelectedItemName { get; set; }

        /// <summary>
        /// Plain strings, unlike the long id used for the single selection.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<string> SelectedItems { get; set; }

        [MessageBodyMember]
        public string SearchInputText { get; set; }

        /// <summary>
        /// Nullable paging values, so an unset index is not read as index 0.
        /// </summary>
        [MessageBodyMember]
        public int? StartIndex { get; set; }

        [MessageBodyMember]
        public int? EndIndex { get; set; }

        [MessageBodyMember]
        public int? PageNumber { get; set; }

        [MessageBodyMember]
        public string BusinessCardType { get; set; }

        /// <summary>
        /// Long values, while Offers beside them are strings.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> MarketplaceIds { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<string> Offers { get; set; }
    }
}
