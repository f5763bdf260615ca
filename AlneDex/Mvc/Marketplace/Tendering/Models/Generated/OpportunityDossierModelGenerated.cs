// Stand-in for the product's own code: the generated base of an opportunity dossier (a supplier's dossier of a contract notice), as
// part 024's dossier widgets read it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class OpportunityDossierModelGenerated : MVCEntityModelBase
    {
        protected OpportunityDossierModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            PPI = new StringValueNode();
            AddChildNode(PPI);
            SerialNumber = new StringValueNode();
            AddChildNode(SerialNumber);
            Name = new StringValueNode();
            AddChildNode(Name);
            InterestState = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.RelatedPPIStateValueNode();
            AddChildNode(InterestState);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            Description = new StringValueNode();
            AddChildNode(Description);
            OwnerCompanyCode = new StringValueNode();
            AddChildNode(OwnerCompanyCode);
            Source = new OpportunitySourceValueNode();
            AddChildNode(Source);
            ConfirmedInterestInReplying = new BooleanValueNode();
            AddChildNode(ConfirmedInterestInReplying);
            IsMyOpportunity = new BooleanValueNode(false);
            AddChildNode(IsMyOpportunity);
            BDFlag = new BooleanValueNode(false);
            AddChildNode(BDFlag);
            BDFlagRestricted = new BooleanValueNode(false);
            AddChildNode(BDFlagRestricted);
            BaseState = new OpportunityDossierStateValueNode();
            AddChildNode(BaseState);
            ManualStateOverride = new BooleanValueNode();
            AddChildNode(ManualStateOverride);
            BaseStateOverride = new OpportunityDossierStateValueNode();
            AddChildNode(BaseStateOverride);
            Team = new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode();
            AddChildNode(Team);
            ProfileDocUniqueName = new StringValueNode();
            AddChildNode(ProfileDocUniqueName);
            StateLabel = new StringValueNode();
            AddChildNode(StateLabel);
            ContractingEntityCode = new StringValueNode();
            AddChildNode(ContractingEntityCode);
            LeadId = new Int64ValueNode();
            AddChildNode(LeadId);
            OperationId = new Int64ValueNode();
            AddChildNode(OperationId);
            ProposalDeadline = new DateTimeValueNode();
            AddChildNode(ProposalDeadline);
            ReplySubmissionDeadline = new DateTimeValueNode();
            AddChildNode(ReplySubmissionDeadline);
            ContractDeadline = new DateTimeValueNode();
            AddChildNode(ContractDeadline);
            TypeOfContractCode = new StringValueNode();
            AddChildNode(TypeOfContractCode);
            SubTypeOfContractCode = new StringValueNode();
            AddChildNode(SubTypeOfContractCode);
            ObjectDescription = new StringValueNode();
            AddChildNode(ObjectDescription);
            Duration = new Int32ValueNode();
            AddChildNode(Duration);
            DurationType = new DurationTypeLovValueNode();
            AddChildNode(DurationType);
            ClassificationCALVALIOCode = new StringValueNode();
            AddChildNode(ClassificationCALVALIOCode);
            ClassificationCALVALIONorm = new StringValueNode();
            AddChildNode(ClassificationCALVALIONorm);
            ClassificationCALVALIOVersion = new StringValueNode();
            AddChildNode(ClassificationCALVALIOVersion);
            VirtualCategory = new AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationModelValueNode(new AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationModel());
            AddChildNode(VirtualCategory);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        // The supplier's procedure profile instance of the dossier.
        public StringValueNode PPI { get; set; }

        // The document's serial number (the identifiers summary widget shows it).
        public StringValueNode SerialNumber { get; set; }

        public StringValueNode Name { get; set; }

        // The supplier's interest in the dossier's procedure (the state of its procedure profile instance).
        public AlneDex.Mvc.Marketplace.ProcedureProfile.Models.RelatedPPIStateValueNode InterestState { get; set; }

        // The dossier's reference (the opportunity work area's model requires it).
        public StringValueNode Reference { get; set; }

        // Its description and the code of the company that owns it (the main information dialog changes the first and tells the
        // replying company apart from the owner by the second).
        public StringValueNode Description { get; set; }

        public StringValueNode OwnerCompanyCode { get; set; }

        // Where the opportunity comes from, and whether the supplier confirmed its interest in replying (the opportunity work area).
        public OpportunitySourceValueNode Source { get; set; }

        public BooleanValueNode ConfirmedInterestInReplying { get; set; }

        // Its state, and the state set by hand that is shown instead while ManualStateOverride is true.
        public OpportunityDossierStateValueNode BaseState { get; set; }

        public BooleanValueNode ManualStateOverride { get; set; }

        // Whether it is the supplier's own opportunity, and its two business development flags (part 024's supplier opportunity
        // dossier workspace detail offers the interest actions only when none is set; none is set until the dossier says so).
        public BooleanValueNode IsMyOpportunity { get; set; }

        public BooleanValueNode BDFlag { get; set; }

        public BooleanValueNode BDFlagRestricted { get; set; }

        public OpportunityDossierStateValueNode BaseStateOverride { get; set; }

        // Its procedure team and the unique name of its profile's document (the workflow views).
        public AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode Team { get; set; }

        public StringValueNode ProfileDocUniqueName { get; set; }

        // The label of its state and the code of the contracting entity (the opportunity dossier work area shows them).
        public StringValueNode StateLabel { get; set; }

        public StringValueNode ContractingEntityCode { get; set; }

        // What the opportunity dossier creation (part 024) fills: the lead and business operation it comes from, its deadlines, its
        // contract's type and subtype, object, duration and classification, and its categorization.
        public Int64ValueNode LeadId { get; set; }

        public Int64ValueNode OperationId { get; set; }

        public DateTimeValueNode ProposalDeadline { get; set; }

        public DateTimeValueNode ReplySubmissionDeadline { get; set; }

        public DateTimeValueNode ContractDeadline { get; set; }

        public StringValueNode TypeOfContractCode { get; set; }

        public StringValueNode SubTypeOfContractCode { get; set; }

        public StringValueNode ObjectDescription { get; set; }

        public Int32ValueNode Duration { get; set; }

        public DurationTypeLovValueNode DurationType { get; set; }

        public StringValueNode ClassificationCALVALIOCode { get; set; }

        public StringValueNode ClassificationCALVALIONorm { get; set; }

        public StringValueNode ClassificationCALVALIOVersion { get; set; }

        public AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationModelValueNode VirtualCategory { get; set; }
    }
}
