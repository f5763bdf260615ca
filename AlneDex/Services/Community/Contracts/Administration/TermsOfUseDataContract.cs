// Stand-in for the product's own code: the data contract TermsOfUseDataContract of the Community administration service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>Terms of use on the wire.</summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administration")]
    public class TermsOfUseDataContract : EntityDataContract
    {
        [DataMember]
        public MultiLanguageDataContractValueCollection<string> Name { get; set; }

        [DataMember]
        public TargetTypesDataContract? Target { get; set; }

        [DataMember]
        public bool? Blocking { get; set; }

        [DataMember]
        public BlockTargetTypesDataContract? BlockTargetType { get; set; }

        [DataMember]
        public bool? InformUsers { get; set; }

        [DataMember]
        public TermsOfUseVersionCUDListDataContract Versions { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string DefaultLanguage { get; set; }

        [DataMember]
        public long? Id { get; set; }
    }
}
