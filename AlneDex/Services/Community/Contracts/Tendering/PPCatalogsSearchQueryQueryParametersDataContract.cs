// Stand-in for the product's own code: the data contract PPCatalogsSearchQueryQueryParametersDataContract of the Community Tendering service, which no part ships (the members the procedure profile catalogs search dialog fills).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tendering")]
    public class PPCatalogsSearchQueryQueryParametersDataContract : EntityDataContract
    {
        [DataMember]
        public string QuickSearch { get; set; }

        [DataMember]
        public int? StartIdx { get; set; }

        [DataMember]
        public int? EndIdx { get; set; }
    }
}
