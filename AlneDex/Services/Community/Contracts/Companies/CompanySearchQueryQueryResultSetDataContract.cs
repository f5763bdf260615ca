// Stand-in for the product's own code: a row of the community services' company search.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Each instance is one row of the company search, returned inside the CustomListDataContract
    /// of CompanySearchQueryResponseMessage. Its members are a subset of those in
    /// CompanySearchAllCompaniesQueryResultSetDataContract.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class CompanySearchQueryQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public long CompanyId { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string VAT { get; set; }

        [DataMember]
        public string IBAN { get; set; }

        [DataMember]
        public DateTime RegistrationDate { get; set; }

        /// <summary>
        /// This is the only Nullable&lt;T&gt; member, so a row may carry no primary contact, while
        /// RegistrationDate and CompanyId are always sent.
        /// </summary>
        [DataMember]
        public long? PrimaryContact { get; set; }
    }
}
