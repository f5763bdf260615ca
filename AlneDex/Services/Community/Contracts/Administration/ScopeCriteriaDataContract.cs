// Stand-in for the product's own code: the data contract ScopeCriteriaDataContract of the Community administration service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A scope criterion: the portal, market or company (its code and name) that a horizontal language is limited to.</summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administration")]
    public class ScopeCriteriaDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string HorizontalLanguageCode { get; set; }

        [DataMember]
        public ScopeCriteriaTypeDataContract ScopeCriteriaType { get; set; }
    }
}
