// Stand-in for the product's own code: the data contract TermsOfUseGetVersionsByIdQueryParametersDataContract of the Community administration service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The parameters of the search of the versions of terms of use: the terms' id, the rows' window and the order.</summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administration")]
    public class TermsOfUseGetVersionsByIdQueryParametersDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public long StartIdx { get; set; }

        [DataMember]
        public long EndIdx { get; set; }

        [DataMember]
        public TermsOfUseGetVersionsByIdOrderParamDataContract? OrderParam { get; set; }
    }
}
