// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Companies.PPCatalogNamesDistinctQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The pp catalog names distinct query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class PPCatalogNamesDistinctQueryResultSetDataContract
    {
    }
}
