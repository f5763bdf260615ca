// Stand-in for the product's own code: the generated base of the marketplace buyer dossier, holding the members that part 024's
// dossier screens read through this type (its identity, business operation, team, legal framework, country, currencies, base price,
// duration, places and commercial agreements; the procedure profile instance (PPI) it belongs to and its general message box, which
// the buyer messages widget reads through this type; the subtype, specific legal framework, purpose, scope, priority, budget item,
// relation, object description and category (part 027's categorization) that the buyer dossier edit's first step reads).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class BuyerDossierModelGenerated : MVCEntityModelBase
    {
        protected BuyerDossierModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            Name = new StringValueNode();
            AddChildNode(Name);
            OperationId = new Int64ValueNode();
            AddChildNode(OperationId);
            Team = new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode();
            AddChildNode(Team);
            ProfileDocUniqueName = new StringValueNode();
            AddChildNode(ProfileDocUniqueName);
            LegalFrameworkCode = new StringValueNode();
            AddChildNode(LegalFrameworkCode);
            JustificationTypeOfContractCode = new StringValueNode();
            AddChildNode(JustificationTypeOfContractCode);
            ProcedureCountryCode = new StringValueNode();
            AddChildNode(ProcedureCountryCode);
            ProcedureCountryNorm = new StringValueNode();
            AddChildNode(ProcedureCountryNorm);
            ProcedureCountryVersion = new StringValueNode();
            AddChildNode(ProcedureCountryVersion);
            ProcedureCurrencyCode = new StringValueNode();
            AddChildNode(ProcedureCurrencyCode);
            ProcedureCurrencyRangeCode = new StringValueNode();
            AddChildNode(ProcedureCurrencyRangeCode);
            ProcedureLocalizationCurrencyCode = new StringValueNode();
            AddChildNode(ProcedureLocalizationCurrencyCode);
            BasePriceFrom = new DecimalValueNode();
            AddChildNode(BasePriceFrom);
            BasePriceTo = new DecimalValueNode();
            AddChildNode(BasePriceTo);
            IsEstimatedValueExact = new BooleanValueNode();
            AddChildNode(IsEstimatedValueExact);
            Duration = new Int32ValueNode();
            AddChildNode(Duration);
            DurationType = new DurationTypeLovValueNode();
            AddChildNode(DurationType);
            IsPublic = new BooleanValueNode();
            AddChildNode(IsPublic);
            SameAddressOfOperation = new BooleanValueNode();
            AddChildNode(SameAddressOfOperation);
            ContractLocationUniqueIdentifier = new StringValueNode();
            AddChildNode(ContractLocationUniqueIdentifier);
            ContractingAuthorityIsTheManagingAuthority = new BooleanValueNode();
            AddChildNode(ContractingAuthorityIsTheManagingAuthority);
            CommercialAgreement = new BooleanValueNode();
            AddChildNode(CommercialAgreement);
            APPIdId = new Int64ValueNode();
            AddChildNode(APPIdId);
            DismissWorkflow = new BooleanValueNode();
            AddChildNode(DismissWorkflow);
            CommercialAgreements = new CommercialAgreementModelValueNodeCollectionValueNode();
            AddChildNode(CommercialAgreements);
            SubProcedureTypeCode = new StringValueNode();
            AddChildNode(SubProcedureTypeCode);
            TypeOfContractCode = new StringValueNode();
            AddChildNode(TypeOfContractCode);
            JustificationTypeOfContractFreeText = new StringValueNode();
            AddChildNode(JustificationTypeOfContractFreeText);
            ManagingAuthorityGroupId = new Int64ValueNode();
            AddChildNode(ManagingAuthorityGroupId);
            PPI = new StringValueNode();
            AddChildNode(PPI);
            SerialNumber = new StringValueNode();
            AddChildNode(SerialNumber);
            GeneralMessageBoxId = new Int64ValueNode();
            AddChildNode(GeneralMessageBoxId);
            AddChildNode(OnlyPublicity = new BooleanValueNode());
            AddChildNode(AwardedCompanyCode = new StringValueNode());
            RelatedBuyerDossiersIds = new Int64ValueNodeCollection();
            AddChildNode(RelatedBuyerDossiersIds);
            BasePrice = new DecimalValueNode();
            AddChildNode(BasePrice);
            SubTypeOfContractCode = new StringValueNode();
            AddChildNode(SubTypeOfContractCode);
            SpecificLegalFrameworkCode = new StringValueNode();
            AddChildNode(SpecificLegalFrameworkCode);
            ProcedurePurpose = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedurePurposeValueNode();
            AddChildNode(ProcedurePurpose);
            ContractScope = new AlneDex.Mvc.Marketplace.Tendering.Models.ContractScopeValueNode();
            AddChildNode(ContractScope);
            ContractPriority = new AlneDex.Mvc.Marketplace.Tendering.Models.ContractPriorityValueNode();
            AddChildNode(ContractPriority);
            BudgetItem = new StringValueNode();
            AddChildNode(BudgetItem);
            IsRelatedToBuyerDossier = new BooleanValueNode();
            AddChildNode(IsRelatedToBuyerDossier);
            ObjectDescription = new StringValueNode();
            AddChildNode(ObjectDescription);
            // The dossier's category (part 027's categorization) is there from the start: the first step reads its meta model unchecked.
            VirtualCategory = new AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationModelValueNode(new AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationModel());
            AddChildNode(VirtualCategory);
            UserInternalComments = new InternalCommentsModelValueNodeCollectionValueNode();
            AddChildNode(UserInternalComments);
            Phases = new DossierPhaseConfigurationModelValueNodeCollectionValueNode();
            AddChildNode(Phases);
            Languages = new DossierLanguageModelValueNodeCollectionValueNode();
            AddChildNode(Languages);
            MinNumberOfLanguages = new Int32ValueNode();
            AddChildNode(MinNumberOfLanguages);
            InternalDocsIds = new Int64ValueNodeCollection();
            AddChildNode(InternalDocsIds);
            State = new StringValueNode();
            AddChildNode(State);
            BaseState = new BuyerDossierStateValueNode();
            AddChildNode(BaseState);
            StateLabel = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(StateLabel);
            SuppliersDocumentsBoxId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(SuppliersDocumentsBoxId);
            AddChildNode(ContractEndDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Reference { get; set; }

        public StringValueNode Name { get; set; }

        // The business operation the dossier belongs to.
        public Int64ValueNode OperationId { get; set; }

        // The procedure team that runs the dossier.
        public AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode Team { get; set; }

        // The unique name of the procedure profile document the dossier is created from.
        public StringValueNode ProfileDocUniqueName { get; set; }

        public StringValueNode LegalFrameworkCode { get; set; }

        // The code of the justification of the type of contract (part 024's dossier helper reads its migration choice in it).
        public StringValueNode JustificationTypeOfContractCode { get; set; }

        public StringValueNode ProcedureCountryCode { get; set; }

        public StringValueNode ProcedureCountryNorm { get; set; }

        public StringValueNode ProcedureCountryVersion { get; set; }

        public StringValueNode ProcedureCurrencyCode { get; set; }

        public StringValueNode ProcedureCurrencyRangeCode { get; set; }

        public StringValueNode ProcedureLocalizationCurrencyCode { get; set; }

        public DecimalValueNode BasePriceFrom { get; set; }

        public DecimalValueNode BasePriceTo { get; set; }

        public BooleanValueNode IsEstimatedValueExact { get; set; }

        public Int32ValueNode Duration { get; set; }

        public DurationTypeLovValueNode DurationType { get; set; }

        public BooleanValueNode IsPublic { get; set; }

        // Whether the contract is delivered at the business operation's address.
        public BooleanValueNode SameAddressOfOperation { get; set; }

        // The location of the contract's place of delivery.
        public StringValueNode ContractLocationUniqueIdentifier { get; set; }

        public BooleanValueNode ContractingAuthorityIsTheManagingAuthority { get; set; }

        // Whether the dossier falls under a commercial agreement.
        public BooleanValueNode CommercialAgreement { get; set; }

        // The id of the annual purchasing plan the dossier's acquisitions come from (none until one is related).
        public Int64ValueNode APPIdId { get; set; }

        // Whether the dossier goes without the team's approval workflow.
        public BooleanValueNode DismissWorkflow { get; set; }

        // The commercial agreements the dossier falls under (required while CommercialAgreement is set).
        public CommercialAgreementModelValueNodeCollectionValueNode CommercialAgreements { get; set; }

        // The subprocedure type chosen (the contract types offered follow it).
        public StringValueNode SubProcedureTypeCode { get; set; }

        // The type of contract chosen (the justifications offered follow it).
        public StringValueNode TypeOfContractCode { get; set; }

        // The free text of the justification of the type of contract (required where the justification asks for it).
        public StringValueNode JustificationTypeOfContractFreeText { get; set; }

        // The company group of the managing authority.
        public Int64ValueNode ManagingAuthorityGroupId { get; set; }

        // The procedure profile instance (PPI) the dossier belongs to.
        public StringValueNode PPI { get; set; }

        // The document's serial number (the identifiers summary widget shows it).
        public StringValueNode SerialNumber { get; set; }

        // The id of the dossier's message box of general messages (the buyer messages widget's "see more" opens it).
        public Int64ValueNode GeneralMessageBoxId { get; set; }

        // Whether the dossier is for publicity only, and then the company awarded (the procedure edit's dossier dialog asks it).
        public BooleanValueNode OnlyPublicity { get; set; }

        public StringValueNode AwardedCompanyCode { get; set; }

        // The ids of the dossiers related to this one (part 024's related dossier selection adds to them).
        public Int64ValueNodeCollection RelatedBuyerDossiersIds { get; set; }

        public DecimalValueNode BasePrice { get; set; }

        public StringValueNode SubTypeOfContractCode { get; set; }

        public StringValueNode SpecificLegalFrameworkCode { get; set; }

        // The internal comments of the dossier's users (the second step's grid lists them).
        public InternalCommentsModelValueNodeCollectionValueNode UserInternalComments { get; set; }

        // The phases configured for the dossier (the second step's phases).
        public DossierPhaseConfigurationModelValueNodeCollectionValueNode Phases { get; set; }

        // The languages the dossier's documents are written in, and the fewest it may have (the second step's localization options).
        public DossierLanguageModelValueNodeCollectionValueNode Languages { get; set; }

        public Int32ValueNode MinNumberOfLanguages { get; set; }

        // The ids of the dossier's internal documents (the second step lists them and adds the company documents chosen).
        public Int64ValueNodeCollection InternalDocsIds { get; set; }

        // The state of the dossier in its step (the edit's change of state writes the one posted), and its base state (a dossier asked
        // for publication is not edited).
        public StringValueNode State { get; set; }

        public BuyerDossierStateValueNode BaseState { get; set; }

        public AlneDex.Mvc.Marketplace.Tendering.Models.ProcedurePurposeValueNode ProcedurePurpose { get; set; }

        public AlneDex.Mvc.Marketplace.Tendering.Models.ContractScopeValueNode ContractScope { get; set; }

        public AlneDex.Mvc.Marketplace.Tendering.Models.ContractPriorityValueNode ContractPriority { get; set; }

        public StringValueNode BudgetItem { get; set; }

        public BooleanValueNode IsRelatedToBuyerDossier { get; set; }

        public StringValueNode ObjectDescription { get; set; }

        public AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationModelValueNode VirtualCategory { get; set; }

        // The dossier's state label and its suppliers' documents message box (part 024's buyer dossier work area).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode StateLabel { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode SuppliersDocumentsBoxId { get; set; }

        // Members part 024's procedure edit reads, typed as the members of its data contract or as the same members of the other models.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ContractEndDate { get; set; }
    }
}
