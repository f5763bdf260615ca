// Stand-in for the product's own code: the data contract PPCatalogsSearchQueryQueryResultSetDataContract of the Community Tendering service, which no part ships (a catalog the procedure profile catalogs search finds, as its row model holds it).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tendering")]
    public class PPCatalogsSearchQueryQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public long? PPCatalogId { get; set; }

        [DataMember]
        public string Label { get; set; }
    }
}
