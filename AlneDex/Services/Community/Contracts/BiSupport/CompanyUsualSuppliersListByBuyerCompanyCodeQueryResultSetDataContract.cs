// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.BiSupport.CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.BiSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A usual supplier of a buyer company.</summary>
    [Serializable]
    [DataContract]
    public class CompanyUsualSuppliersListByBuyerCompanyCodeQueryResultSetDataContract
    {
        [DataMember]
        public string CompanyUsualSupplier { get; set; }
    }
}
