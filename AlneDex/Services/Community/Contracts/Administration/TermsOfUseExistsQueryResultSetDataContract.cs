// Stand-in for the product's own code: the data contract TermsOfUseExistsQueryResultSetDataContract of the Community administration service, which no part ships (the member the terms of use validator names).
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administration")]
    public class TermsOfUseExistsQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public bool TermsOfUseExists { get; set; }
    }
}
