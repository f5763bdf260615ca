// Stand-in for the product's own code: the data contract CompanyGetCompaniesWithExclusionListQueryParametersDataContract of the Community companies service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// The XML namespace is fixed here as in the other contracts. Every filter except InternalUID
    /// is nullable or a reference type, so a caller can leave any of them out and it travels as
    /// nil.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class CompanyGetCompaniesWithExclusionListQueryParametersDataContract
    {
        [DataMember]
        public bool? Active { get; set; }

        [DataMember]
        public DateTime? CreateDateFrom { get; set; }

        [DataMember]
        public DateTime? CreateDateTo { get; set; }

        /// <summary>
        /// StartIdx and EndIdx are separate long? values; nothing in the contract relates them or
        /// requires both.
        /// </summary>
        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public bool? Group { get; set; }

        [DataMember]
        public string IBAN { get; set; }

        /// <summary>
        /// InternalUID is a non-nullable Guid, so it is always written and carries the Guid default
        /// when unset.
        /// </summary>
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool? OnlyBuyerCompanies { get; set; }

        [DataMember]
        public bool? OnlySupplierCompanies { get; set; }

        [DataMember]
        public CompanyGetCompaniesWithExclusionListOrderParamDataContract? OrderParam { get; set; }

        [DataMember]
        public string QuickSearch { get; set; }

        [DataMember]
        public bool? SelectAlsoCompanyGroups { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public string VAT { get; set; }

        /// <summary>
        /// The type is written fully qualified because this file imports only System and
        /// System.Runtime.Serialization. CompanyCodes and InAdminModeFilterCompanyCodes are null
        /// when absent.
        /// </summary>
        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> CompanyCodes { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> InAdminModeFilterCompanyCodes { get; set; }
    }
}
