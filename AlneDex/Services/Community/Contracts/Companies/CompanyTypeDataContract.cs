// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Companies.CompanyTypeDataContract.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The company type on the wire.</summary>
    [Serializable]
    [DataContract]
    public class CompanyTypeDataContract : EntityDataContract
    {
        /// <summary>
        /// No member sets an Order, so the serializer writes the base type's members first and then
        /// these in alphabetical order, which is the order they appear in here. The contract names
        /// no namespace, so it gets the default one built from its CLR namespace, the same one the
        /// other contracts here spell out. This state is nullable, so it can be left unset and is
        /// sent as null.
        /// </summary>
        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? ActivationState { get; set; }

        /// <summary>
        /// Holds country ids as a CustomListDataContract of longs, like the other id lists below.
        /// </summary>
        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> AllowedCountriesIds { get; set; }

        [DataMember]
        public long? CompanyTypeProfileId { get; set; }

        [DataMember]
        public string DefaultLanguage { get; set; }

        /// <summary>
        /// Holds text per language, while DefaultLanguage is a plain string.
        /// </summary>
        [DataMember]
        public Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> Description { get; set; }

        [DataMember]
        public bool? FillAllowedCompanies { get; set; }

        /// <summary>
        /// Nullable here, while the profile and scope contracts use a plain long Id.
        /// </summary>
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> MarketsIds { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> Name { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> NotAllowedCountriesIds { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> PortalsIds { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> ScopesIds { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> WantToDOsIds { get; set; }
    }
}
