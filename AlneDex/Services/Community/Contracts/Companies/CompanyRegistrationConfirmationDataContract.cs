// Stand-in for the product's own code: the data contract CompanyRegistrationConfirmationDataContract of the Community companies service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The read shape of a registration confirmation:
    /// CompanyRegistrationConfirmationGetByIdResponseMessage returns one as its QueryResult, and
    /// its members mirror the Create contract one for one.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class CompanyRegistrationConfirmationDataContract : EntityDataContract
    {
        /// <summary>
        /// ActivationState is a BaseStateDataContract, the same type the indexed search filters on
        /// through its nullable State member.
        /// </summary>
        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract ActivationState { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> AllowedCountriesIds { get; set; }

        [DataMember]
        public string DefaultLanguage { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Unlike Name and Description, which are single strings, HTMLCode is held per language in
        /// a MultiLanguageDataContractValueCollection.
        /// </summary>
        [DataMember]
        public Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> HTMLCode { get; set; }

        /// <summary>
        /// Non-nullable long: a record with no id set carries 0.
        /// </summary>
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> ScopesIds { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> WantToDOsIds { get; set; }
    }
}
