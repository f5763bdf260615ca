// Stand-in for the product's own code: the response message InitCompanyDataSearchViewModelResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The initial data of the CompanyDataSearchView screen.</summary>
    [MessageContract]
    public class InitCompanyDataSearchViewModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetCompaniesInSearchViewByCodesQueryResultSetDataContract> Companies { get; set; }

        [MessageBodyMember]
        public string SelectedItem { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<string> SelectedItems { get; set; }

        [MessageBodyMember]
        public bool? IsSelectedAll { get; set; }

        [MessageBodyMember]
        public int? StartIndex { get; set; }

        [MessageBodyMember]
        public int? EndIndex { get; set; }

        [MessageBodyMember]
        public int? PageNumber { get; set; }

        [MessageBodyMember]
        public bool? InAdminMode { get; set; }
    }
}
