// Stand-in for the product's own code: a categorization system (the Community Categories service that part 004's categories group edit calls).
namespace AlneDex.Services.Community.Contracts.Categories
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract]
    public class CategorizationSystemDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string UniqueName { get; set; }

        [DataMember]
        public long ConfigurationFileId { get; set; }

        [DataMember]
        public bool Selectable { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract ActivationState { get; set; }
    }
}
