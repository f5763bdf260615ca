// Stand-in for the product's own code: the data contract TermsOfUseGetVersionsByIdQueryResultSetDataContract of the Community administration service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A version of terms of use as their versions' list shows it.</summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administration")]
    public class TermsOfUseGetVersionsByIdQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public int Name { get; set; }

        [DataMember]
        public DateTime? PublishDate { get; set; }

        [DataMember]
        public VersionStatusDataContract Status { get; set; }
    }
}
