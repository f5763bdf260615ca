// Stand-in for the product's own code: the generated base of the model below (SIIFIntegrationModel), which part 024's procedure edit casts to;
// it holds the model's members.
namespace AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated
{
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Marked serializable like every model, node and collection class beside it, so a serializer
    /// that honors the attribute can write the whole model; each node object it holds has to be
    /// serializable too for that to succeed.
    /// </summary>
    [Serializable]
    public abstract class SIIFIntegrationModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Protected, so only a derived class such as SIIFIntegrationModel can build it. The
        /// constructor gives every property below a fresh node and passes each one to AddChildNode,
        /// so none of them is null after construction. It sets no Value on any node, so each starts
        /// at its node type's own default. A node assigned later through a public setter is not
        /// passed to AddChildNode by this class.
        /// </summary>
        protected SIIFIntegrationModelGenerated()
        {
            // The first five nodes are created and added in two steps, while the rest are assigned
            // inside the AddChildNode call; either way the property keeps the same instance that
            // was handed over.
            RegisteredInSIIF = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(RegisteredInSIIF);
            CDPBalance = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
            AddChildNode(CDPBalance);
            VigenciaBalance = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
            AddChildNode(VigenciaBalance);
            TotalBalance = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
            AddChildNode(TotalBalance);
            IntegrationDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            AddChildNode(IntegrationDate);
            // Expense type and budget origin are enum nodes holding one value each; the amounts
            // and flags that follow are separate nodes and are not recomputed here when either
            // enum changes.
            AddChildNode(ExpenseType = new ExpenseTypeEnumValueNode());
            AddChildNode(BudgetOrigin = new BudgetOriginEnumValueNode());
            AddChildNode(AgreementPointCode = new StringValueNode());
            AddChildNode(AgreementPillarCode = new StringValueNode());
            // Nineteen decimal amounts pair by name with nineteen Check flags:
            // GeneralNationalBudget with GeneralNationalBudgetCheck, SportsAndRecreation with
            // SportsAndRecreationCheck, and so on. They are added as six amounts, then all
            // nineteen flags, then the other thirteen amounts.
            AddChildNode(GeneralNationalBudget = new DecimalValueNode());
            AddChildNode(GeneralRoyaltySystem = new DecimalValueNode());
            AddChildNode(GeneralSystemOfParticipations = new DecimalValueNode());
            AddChildNode(OwnResources = new DecimalValueNode());
            AddChildNode(OwnResourcesAGRI = new DecimalValueNode());
            AddChildNode(CreditResources = new DecimalValueNode());
            // Each flag is its own node: setting or clearing one does not fill or clear the
            // matching amount in this class, so a zero amount can sit beside a set flag and a
            // non-zero amount beside a cleared one.
            AddChildNode(ComprehensiveEarlyChildhoodCareCheck = new BooleanValueNode());
            AddChildNode(CreditResourcesCheck = new BooleanValueNode());
            AddChildNode(CultureCheck = new BooleanValueNode());
            AddChildNode(DrinkingWaterAndBasicSanitationCheck = new BooleanValueNode());
            AddChildNode(GeneralNationalBudgetCheck = new BooleanValueNode());
            AddChildNode(GeneralPurposeFreeInvestmentCheck = new BooleanValueNode());
            AddChildNode(GeneralPurposeParticipationCheck = new BooleanValueNode());
            AddChildNode(GeneralPurposeUnrestrictedCategoriesCheck = new BooleanValueNode());
            AddChildNode(GeneralRoyaltySystemCheck = new BooleanValueNode());
            AddChildNode(GeneralSystemOfParticipationsCheck = new BooleanValueNode());
            AddChildNode(IndigenousReservesCheck = new BooleanValueNode());
            AddChildNode(MunicipalitiesBanksMagdalenaRiverCheck = new BooleanValueNode());
            AddChildNode(OwnResourcesAGRICheck = new BooleanValueNode());
            AddChildNode(OwnResourcesCheck = new BooleanValueNode());
            AddChildNode(ParticipationForEducationCheck = new BooleanValueNode());
            AddChildNode(ParticipationForHealthCheck = new BooleanValueNode());
            AddChildNode(SchoolFeedingProgramsCheck = new BooleanValueNode());
            AddChildNode(SpecialAllocationsCheck = new BooleanValueNode());
            AddChildNode(SportsAndRecreationCheck = new BooleanValueNode());
            // Each entry of Items is a SIIFIntegrationItemModelValueNode holding a
            // SIIFIntegrationItemModel. The collection node is created here, so callers can add to
            // Items without creating the list first.
            AddChildNode(Items = new SIIFIntegrationItemModelValueNodeCollectionValueNode());
            // The integration's own state is a separate node from every item's IntegrationState;
            // changing one does not change the others in this class.
            AddChildNode(IntegrationState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.ItemIntegrationStateEnumValueNode());
            // The authorization code is stored as plain text with no format or length check at
            // this level.
            AddChildNode(AuthorizationCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(SportsAndRecreation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
            AddChildNode(SpecialAllocations = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
            AddChildNode(SchoolFeedingPrograms = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
            AddChildNode(ParticipationForHealth = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
            AddChildNode(ParticipationForEducation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
            AddChildNode(GeneralPurposeUnrestrictedCategories = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
            AddChildNode(GeneralPurposeParticipation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
            AddChildNode(GeneralPurposeFreeInvestment = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
            AddChildNode(Culture = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
            AddChildNode(MunicipalitiesBanksMagdalenaRiver = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
            AddChildNode(IndigenousReserves = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
            AddChildNode(ComprehensiveEarlyChildhoodCare = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
            AddChildNode(DrinkingWaterAndBasicSanitation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
            // FrameworkAgreement is the last child added; nothing in this class ties it to
            // AgreementPointCode or AgreementPillarCode, so clearing the flag leaves both codes as
            // they were.
            AddChildNode(FrameworkAgreement = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
        }

        // The expense type and the budget origin, and the framework agreement's point and pillar (their codes).
        public ExpenseTypeEnumValueNode ExpenseType { get; set; }

        public BudgetOriginEnumValueNode BudgetOrigin { get; set; }

        /// <summary>
        /// Stored as strings, so any value, empty included, is accepted here.
        /// </summary>
        public StringValueNode AgreementPointCode { get; set; }

        public StringValueNode AgreementPillarCode { get; set; }

        // The amounts of each budget source.
        public DecimalValueNode GeneralNationalBudget { get; set; }

        /// <summary>
        /// Amount nodes hold decimals with no sign or range check in this class, so zero or
        /// negative amounts are kept as given.
        /// </summary>
        public DecimalValueNode GeneralRoyaltySystem { get; set; }

        public DecimalValueNode GeneralSystemOfParticipations { get; set; }

        public DecimalValueNode OwnResources { get; set; }

        /// <summary>
        /// OwnResourcesAGRI is kept apart from OwnResources; each has its own flag,
        /// OwnResourcesAGRICheck and OwnResourcesCheck.
        /// </summary>
        public DecimalValueNode OwnResourcesAGRI { get; set; }

        /// <summary>
        /// CreditResources pairs with CreditResourcesCheck below.
        /// </summary>
        public DecimalValueNode CreditResources { get; set; }

        // Whether each budget source or special allocation is chosen.
        public BooleanValueNode ComprehensiveEarlyChildhoodCareCheck { get; set; }

        public BooleanValueNode CreditResourcesCheck { get; set; }

        public BooleanValueNode CultureCheck { get; set; }

        public BooleanValueNode DrinkingWaterAndBasicSanitationCheck { get; set; }

        public BooleanValueNode GeneralNationalBudgetCheck { get; set; }

        public BooleanValueNode GeneralPurposeFreeInvestmentCheck { get; set; }

        public BooleanValueNode GeneralPurposeParticipationCheck { get; set; }

        public BooleanValueNode GeneralPurposeUnrestrictedCategoriesCheck { get; set; }

        public BooleanValueNode GeneralRoyaltySystemCheck { get; set; }

        public BooleanValueNode GeneralSystemOfParticipationsCheck { get; set; }

        public BooleanValueNode IndigenousReservesCheck { get; set; }

        public BooleanValueNode MunicipalitiesBanksMagdalenaRiverCheck { get; set; }

        public BooleanValueNode OwnResourcesAGRICheck { get; set; }

        public BooleanValueNode OwnResourcesCheck { get; set; }

        public BooleanValueNode ParticipationForEducationCheck { get; set; }

        public BooleanValueNode ParticipationForHealthCheck { get; set; }

        public BooleanValueNode SchoolFeedingProgramsCheck { get; set; }

        /// <summary>
        /// SpecialAllocationsCheck pairs with the SpecialAllocations amount in the later group of
        /// thirteen, each of which has its own flag in this list.
        /// </summary>
        public BooleanValueNode SpecialAllocationsCheck { get; set; }

        public BooleanValueNode SportsAndRecreationCheck { get; set; }

        // The SIIF items (codes) of the integration.
        public SIIFIntegrationItemModelValueNodeCollectionValueNode Items { get; set; }

        // Members part 024's award edit reads, typed as the same members of the other models or as the edit uses them.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode RegisteredInSIIF { get; set; }

        /// <summary>
        /// CDPBalance, VigenciaBalance and TotalBalance are three independent nodes; this class
        /// never computes TotalBalance from the other two, so the total is not updated when either
        /// of them changes.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode CDPBalance { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode VigenciaBalance { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode TotalBalance { get; set; }

        /// <summary>
        /// IntegrationDate gets no value here, so until something sets it, it holds its node type's
        /// default.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode IntegrationDate { get; set; }

        // The state of the integration, as its items' (part 024's award edit shows it).
        public Fenlalio.CommonLibrary.MvcBase.Common.Models.ItemIntegrationStateEnumValueNode IntegrationState { get; set; }

        // Members part 024's procedure edit reads, typed as the members of its data contract or as the same members of the other models.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AuthorizationCode { get; set; }

        // The budget origin's amounts part 024's procedure edit reads (each with its check above), as the amendment settings' budget origin sums them.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode SportsAndRecreation { get; set; }

        /// <summary>
        /// Declared in the same order the constructor adds them, from SportsAndRecreation down to
        /// DrinkingWaterAndBasicSanitation; each pairs with the flag of the same name plus Check.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode SpecialAllocations { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode SchoolFeedingPrograms { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode ParticipationForHealth { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode ParticipationForEducation { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode GeneralPurposeUnrestrictedCategories { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode GeneralPurposeParticipation { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode GeneralPurposeFreeInvestment { get; set; }

        /// <summary>
        /// Culture pairs with CultureCheck.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode Culture { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode MunicipalitiesBanksMagdalenaRiver { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode IndigenousReserves { get; set; }

        // Members part 024's procedure edit reads, typed as it uses them.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode ComprehensiveEarlyChildhoodCare { get; set; }

        /// <summary>
        /// DrinkingWaterAndBasicSanitation, the last amount, pairs with
        /// DrinkingWaterAndBasicSanitationCheck; together with ComprehensiveEarlyChildhoodCare
        /// above it, it completes the thirteen amounts added after the flags.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode DrinkingWaterAndBasicSanitation { get; set; }

        /// <summary>
        /// FrameworkAgreement is the only Boolean node here whose name lacks Check, and it has no
        /// amount of its own.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode FrameworkAgreement { get; set; }
    }
}
