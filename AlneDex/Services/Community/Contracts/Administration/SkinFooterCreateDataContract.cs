// Stand-in for the product's own code: the data contract SkinFooterCreateDataContract of the Community administration service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administration")]
    public class SkinFooterCreateDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public long? TempId { get; set; }

        [DataMember]
        public int? Position { get; set; }

        [DataMember]
        public string FooterItemType { get; set; }

        [DataMember]
        public long? SkinId { get; set; }

        [DataMember]
        public BaseStateDataContract? ActivationState { get; set; }

        [DataMember]
        public string DefaultLanguage { get; set; }

        [DataMember]
        public MultiLanguageDataContractValueCollection<string> Name { get; set; }

        [DataMember]
        public MultiLanguageDataContractValueCollection<string> URL { get; set; }
    }
}
