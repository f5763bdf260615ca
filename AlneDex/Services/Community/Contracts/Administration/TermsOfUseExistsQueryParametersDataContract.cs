// Stand-in for the product's own code: the data contract TermsOfUseExistsQueryParametersDataContract of the Community administration service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administration")]
    public class TermsOfUseExistsQueryParametersDataContract : EntityDataContract
    {
        [DataMember]
        public long? IdInEdition { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public TargetTypesDataContract? TermsTarget { get; set; }
    }
}
