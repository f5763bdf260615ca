// Stand-in for the product's own code: the data contract DirectoryCompanySearchQueryQueryResultSetDataContract, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// One row of a directory company search result; no DataMember sets Order, so
    /// DataContractSerializer writes members alphabetically, and non-nullable members such as
    /// CompanyId and IsActive are written even when they hold their default.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class DirectoryCompanySearchQueryQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public long CompanyId { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string CommercialName { get; set; }

        [DataMember]
        public bool IsActive { get; set; }
    }
}
