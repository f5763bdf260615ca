// Stand-in for the product's own code: the data contract CompanyRegistryConfigDataContract, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Carries a registry configuration in a save request and is the base of the update contract
    /// returned after a save. Its members match those of the create contract one for one, and the
    /// nullable ones stay null when not set.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class CompanyRegistryConfigDataContract : EntityDataContract
    {
        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? ActivationState { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> AllowedMarketsIds { get; set; }

        /// <summary>
        /// Platform actions, documents and field groups travel as nested create/update lists, so
        /// one configuration message can carry changes to its children as well.
        /// </summary>
        [DataMember]
        public CompanyRegistryFieldActionCUDListDataContract AllowedPlatformActions { get; set; }

        [DataMember]
        public CompanyRegistryFieldDocCUDListDataContract Documents { get; set; }

        [DataMember]
        public CompanyRegistryFieldGroupCUDListDataContract FieldGroups { get; set; }

        [DataMember]
        public bool? HasSystemAllMandatoryFields { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public long? PortalId { get; set; }

    }
}
