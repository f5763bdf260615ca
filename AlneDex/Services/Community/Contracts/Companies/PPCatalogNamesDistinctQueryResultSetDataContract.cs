// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Companies.PPCatalogNamesDistinctQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The pp catalog names distinct query result set on the wire: a procedure profile's name (part 024's contract notice
    /// management lists them).</summary>
    [Serializable]
    [DataContract]
    public class PPCatalogNamesDistinctQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public string Name { get; set; }
    }
}
