// Stand-in for the product's own code: the data contract CompanyObjectReferenceUpdateDataContract of the Community companies service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Has no base class, so these members are its whole wire shape. The DataMember attributes set
    /// no Name or Order, so DataContractSerializer writes each member under its property name in
    /// alphabetical order, and renaming a property changes its element and breaks peers built
    /// against the old name.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class CompanyObjectReferenceUpdateDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string CommercialName { get; set; }

        [DataMember]
        public AlneDex.Services.Community.Contracts.Common.ContactDataContract Contact { get; set; }

        [DataMember]
        public string DefaultMarketplaceConfiguration { get; set; }

        /// <summary>
        /// This and the other bool? members take three values, so null can be sent apart from
        /// false, and a reader must handle null before using the value.
        /// </summary>
        [DataMember]
        public bool? FenlalioTrust { get; set; }

        [DataMember]
        public bool? IsActive { get; set; }

        [DataMember]
        public string LegalName { get; set; }

        [DataMember]
        public string LogoImageName { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Origin { get; set; }

        [DataMember]
        public bool? TeamsLimitedUsersAccess { get; set; }

        [DataMember]
        public bool? TeamsLimitedUsersAccessForAPP { get; set; }

        [DataMember]
        public bool? TeamsManagementSettingsTeams { get; set; }

        [DataMember]
        public bool? TeamsManagementSettingsTeamsForAPP { get; set; }

        [DataMember]
        public string VAT { get; set; }

        /// <summary>
        /// Nullable enum: null means no value was set.
        /// </summary>
        [DataMember]
        public WantToDODataContract? WantToDO { get; set; }
    }
}
