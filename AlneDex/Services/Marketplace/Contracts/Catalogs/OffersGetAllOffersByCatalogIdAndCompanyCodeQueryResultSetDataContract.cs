// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Catalogs.OffersGetAllOffersByCatalogIdAndCompanyCodeQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Catalogs
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The offers get all offers by catalog id and company code query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class OffersGetAllOffersByCatalogIdAndCompanyCodeQueryResultSetDataContract
    {
    }
}
