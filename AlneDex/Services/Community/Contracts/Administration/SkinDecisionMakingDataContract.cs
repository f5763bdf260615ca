// Stand-in for the product's own code: the data contract SkinDecisionMakingDataContract of the Community administration service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administration")]
    public class SkinDecisionMakingDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public PreOrPostLoginDataContract? PreOrPostLogin { get; set; }

        [DataMember]
        public BaseStateDataContract? ActivationState { get; set; }

        [DataMember]
        public bool? IsDeleted { get; set; }

        [DataMember]
        public bool? StandardMenu { get; set; }

        [DataMember]
        public bool? StandardFooter { get; set; }

        [DataMember]
        public long? SkinContactsSkinId { get; set; }

        [DataMember]
        public bool? ShouldIgnoreWaterfallSteps { get; set; }

        [DataMember]
        public string DefaultLanguage { get; set; }
    }
}
