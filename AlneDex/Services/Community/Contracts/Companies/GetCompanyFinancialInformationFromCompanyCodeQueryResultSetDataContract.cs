// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Companies.GetCompanyFinancialInformationFromCompanyCodeQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A company with its bank: whether it is a group, its code and name, its bank's code and name, account type and number.</summary>
    [Serializable]
    [DataContract]
    public class GetCompanyFinancialInformationFromCompanyCodeQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public bool? IsGroup { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string SupplierAccountBankCode { get; set; }

        [DataMember]
        public string SupplierBankName { get; set; }

        [DataMember]
        public BankAccountTypeDataContract? SupplierAccountType { get; set; }

        [DataMember]
        public string SupplierAccountNumber { get; set; }
    }
}
