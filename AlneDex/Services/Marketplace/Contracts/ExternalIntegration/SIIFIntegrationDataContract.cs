// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFIntegrationDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ExternalIntegration
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The siif integration on the wire.</summary>
    [Serializable]
    [DataContract]
    public class SIIFIntegrationDataContract
    {

        // The model's other plain members (part 024's procedure edit reads them), typed as their values.
        [DataMember]
        public string AgreementPointCode { get; set; }

        /// <summary>
        /// With no Name on [DataMember], each property's name is its wire name, and with no Order
        /// the DataContractSerializer writes members alphabetically, so renaming a property here
        /// changes the message both sides must agree on.
        /// </summary>
        [DataMember]
        public string AgreementPillarCode { get; set; }

        /// <summary>
        /// The amounts are nullable, so null (left unset) stays distinct from an amount of zero
        /// that was actually sent.
        /// </summary>
        [DataMember]
        public decimal? GeneralNationalBudget { get; set; }

        [DataMember]
        public decimal? GeneralRoyaltySystem { get; set; }

        [DataMember]
        public decimal? GeneralSystemOfParticipations { get; set; }

        [DataMember]
        public decimal? OwnResources { get; set; }

        [DataMember]
        public decimal? OwnResourcesAGRI { get; set; }

        [DataMember]
        public decimal? CreditResources { get; set; }

        /// <summary>
        /// Each Check flag is its own nullable bool with three states (null, false, true); nothing
        /// in this contract ties a flag to the amount whose name shares its stem, so a flag and its
        /// amount can disagree on the wire.
        /// </summary>
        [DataMember]
        public bool? ComprehensiveEarlyChildhoodCareCheck { get; set; }

        [DataMember]
        public bool? CreditResourcesCheck { get; set; }

        [DataMember]
        public bool? CultureCheck { get; set; }

        [DataMember]
        public bool? DrinkingWaterAndBasicSanitationCheck { get; set; }

        [DataMember]
        public bool? GeneralNationalBudgetCheck { get; set; }

        [DataMember]
        public bool? GeneralPurposeFreeInvestmentCheck { get; set; }

        [DataMember]
        public bool? GeneralPurposeParticipationCheck { get; set; }

        [DataMember]
        public bool? GeneralPurposeUnrestrictedCategoriesCheck { get; set; }

        [DataMember]
        public bool? GeneralRoyaltySystemCheck { get; set; }

        [DataMember]
        public bool? GeneralSystemOfParticipationsCheck { get; set; }

        [DataMember]
        public bool? IndigenousReservesCheck { get; set; }

        [DataMember]
        public bool? MunicipalitiesBanksMagdalenaRiverCheck { get; set; }

        [DataMember]
        public bool? OwnResourcesAGRICheck { get; set; }

        [DataMember]
        public bool? OwnResourcesCheck { get; set; }

        [DataMember]
        public bool? ParticipationForEducationCheck { get; set; }

        [DataMember]
        public bool? ParticipationForHealthCheck { get; set; }

        [DataMember]
        public bool? SchoolFeedingProgramsCheck { get; set; }

        [DataMember]
        public bool? SpecialAllocationsCheck { get; set; }

        [DataMember]
        public bool? SportsAndRecreationCheck { get; set; }

        /// <summary>
        /// Nullable like the flags above, so null means no value was given, which is not the same
        /// as false.
        /// </summary>
        [DataMember]
        public bool? RegisteredInSIIF { get; set; }

        /// <summary>
        /// The three balances are independent members; nothing here derives TotalBalance from the
        /// other two, so whoever fills the contract sets each one.
        /// </summary>
        [DataMember]
        public decimal? CDPBalance { get; set; }

        [DataMember]
        public decimal? VigenciaBalance { get; set; }

        [DataMember]
        public decimal? TotalBalance { get; set; }

        /// <summary>
        /// Nullable, so an integration without a date sends none rather than DateTime's default
        /// value.
        /// </summary>
        [DataMember]
        public System.DateTime? IntegrationDate { get; set; }

        /// <summary>
        /// The request and response messages for an authorization code also carry one as a plain
        /// string; this member keeps it on the integration itself.
        /// </summary>
        [DataMember]
        public string AuthorizationCode { get; set; }

        [DataMember]
        public decimal? SportsAndRecreation { get; set; }

        [DataMember]
        public decimal? SpecialAllocations { get; set; }

        [DataMember]
        public decimal? SchoolFeedingPrograms { get; set; }

        [DataMember]
        public decimal? ParticipationForHealth { get; set; }

        [DataMember]
        public decimal? ParticipationForEducation { get; set; }

        [DataMember]
        public decimal? GeneralPurposeUnrestrictedCategories { get; set; }

        [DataMember]
        public decimal? GeneralPurposeParticipation { get; set; }

        [DataMember]
        public decimal? GeneralPurposeFreeInvestment { get; set; }

        [DataMember]
        public decimal? Culture { get; set; }

        [DataMember]
        public decimal? MunicipalitiesBanksMagdalenaRiver { get; set; }

        [DataMember]
        public decimal? IndigenousReserves { get; set; }

        [DataMember]
        public decimal? ComprehensiveEarlyChildhoodCare { get; set; }

        [DataMember]
        public decimal? DrinkingWaterAndBasicSanitation { get; set; }

        /// <summary>
        /// Declared last, but with alphabetical wire order it is not last in the message;
        /// declaration order in this class has no effect on serialization.
        /// </summary>
        [DataMember]
        public bool? FrameworkAgreement { get; set; }
    }
}
