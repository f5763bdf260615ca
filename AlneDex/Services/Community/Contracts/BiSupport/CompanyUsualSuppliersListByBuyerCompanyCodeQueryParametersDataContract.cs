// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.BiSupport.CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersDataContract.
namespace AlneDex.Services.Community.Contracts.BiSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The buyer company whose usual suppliers are asked for.</summary>
    [Serializable]
    [DataContract]
    public class CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersDataContract
    {
        [DataMember]
        public string CompanyCode { get; set; }
    }
}
