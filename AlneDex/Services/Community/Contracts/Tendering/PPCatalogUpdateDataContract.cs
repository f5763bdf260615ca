// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.PPCatalogUpdateDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A procedure profiles catalog to update, on the wire.</summary>
    [Serializable]
    [DataContract]
    public class PPCatalogUpdateDataContract : PPCatalogDataContract
    {
    }
}
