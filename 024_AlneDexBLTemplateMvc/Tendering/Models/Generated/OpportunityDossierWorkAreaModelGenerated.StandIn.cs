// Stand-in for the product's own generated code (not in the first commit): the generated base of the opportunity dossier work area's
// model, with the members that the files in the build read (its two dialogs' generated controllers: the main information dialog's
// dossier, replying company and companies found, replies and flags; the team change dialog's teams offered, the one chosen and its
// flags; the defaults both set), each node made and added to the tree when the model is made (the init action and perspective it is
// made in are taken and not kept: no file in the build reads them back).
using System;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract partial class OpportunityDossierWorkAreaModelGenerated : MVCInstanceModelBase
    {
        public OpportunityDossierWorkAreaModelGenerated(OpportunityDossierWorkAreaInitActionEnum? initAction, OpportunityDossierWorkAreaPerspectiveEnum? initPerspective)
        {
            NodeIdentifier nodeIdentifier = new NodeIdentifier();
            nodeIdentifier.Name = "OpportunityDossierWorkAreaModel";
            nodeIdentifier.Owner = this;
            NodeId = nodeIdentifier;
            AvaiableTeams = new ProcedureTeamModelValueNodeCollectionValueNode();
            this.AddChildNode(AvaiableTeams);
            NewProcTeamId = new Int64ValueNode();
            this.AddChildNode(NewProcTeamId);
            CreateTeamAutomatically = new BooleanValueNode();
            this.AddChildNode(CreateTeamAutomatically);
            CanChangeTeam = new BooleanValueNode();
            this.AddChildNode(CanChangeTeam);
            HasAccessToManageTeam = new BooleanValueNode();
            this.AddChildNode(HasAccessToManageTeam);
            UsingTeams = new BooleanValueNode();
            this.AddChildNode(UsingTeams);
            ShowTeamAlert = new BooleanValueNode();
            this.AddChildNode(ShowTeamAlert);
            HasNegotiationAuction = new BooleanValueNode();
            this.AddChildNode(HasNegotiationAuction);
            HasNegotiationNotice = new BooleanValueNode();
            this.AddChildNode(HasNegotiationNotice);
            HasOtherReplyManagingAuthorities = new BooleanValueNode();
            this.AddChildNode(HasOtherReplyManagingAuthorities);
            IsCreateErrorsAndOmissionsAvailable = new BooleanValueNode();
            this.AddChildNode(IsCreateErrorsAndOmissionsAvailable);
            IsCreateReplyActionAvailable = new BooleanValueNode();
            this.AddChildNode(IsCreateReplyActionAvailable);
            ShowEAuctionWidget = new BooleanValueNode();
            this.AddChildNode(ShowEAuctionWidget);
            SelectedDocsIds = new StringValueNodeCollection();
            this.AddChildNode(SelectedDocsIds);
            SelectedFilter = new WallFiltersValueNode();
            this.AddChildNode(SelectedFilter);
            CurrentDetails = new WallDetailsModelValueNode();
            this.AddChildNode(CurrentDetails);
            CurrentDossier = new OpportunityDossierModelValueNode();
            this.AddChildNode(CurrentDossier);
            CurrentContractNotice = new ContractNoticeRefModelValueNode();
            this.AddChildNode(CurrentContractNotice);
            OriginatorCompany = new CompanyRefModelValueNode();
            this.AddChildNode(OriginatorCompany);
            FilteredCompanies = new CompanyRefModelValueNodeCollectionValueNode();
            this.AddChildNode(FilteredCompanies);
            ReplyList = new OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(ReplyList);
            ErrorsAndOmissions = new GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(ErrorsAndOmissions);
            Clarifications = new GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(Clarifications);
            Objections = new GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(Objections);
        }

        public virtual ProcedureTeamModelValueNodeCollectionValueNode AvaiableTeams { get; protected set; }

        public virtual Int64ValueNode NewProcTeamId { get; protected set; }

        public virtual BooleanValueNode CreateTeamAutomatically { get; protected set; }

        public virtual BooleanValueNode CanChangeTeam { get; protected set; }

        public virtual BooleanValueNode HasAccessToManageTeam { get; protected set; }

        public virtual BooleanValueNode UsingTeams { get; protected set; }

        public virtual BooleanValueNode ShowTeamAlert { get; protected set; }

        public virtual BooleanValueNode HasNegotiationAuction { get; protected set; }

        public virtual BooleanValueNode HasNegotiationNotice { get; protected set; }

        public virtual BooleanValueNode HasOtherReplyManagingAuthorities { get; protected set; }

        public virtual BooleanValueNode IsCreateErrorsAndOmissionsAvailable { get; protected set; }

        public virtual BooleanValueNode IsCreateReplyActionAvailable { get; protected set; }

        public virtual BooleanValueNode ShowEAuctionWidget { get; protected set; }

        public virtual StringValueNodeCollection SelectedDocsIds { get; protected set; }

        public virtual WallFiltersValueNode SelectedFilter { get; protected set; }

        public virtual WallDetailsModelValueNode CurrentDetails { get; protected set; }

        public virtual OpportunityDossierModelValueNode CurrentDossier { get; protected set; }

        public virtual ContractNoticeRefModelValueNode CurrentContractNotice { get; protected set; }

        public virtual CompanyRefModelValueNode OriginatorCompany { get; protected set; }

        public virtual CompanyRefModelValueNodeCollectionValueNode FilteredCompanies { get; protected set; }

        public virtual OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelValueNodeCollectionValueNode ReplyList { get; protected set; }

        public virtual GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode ErrorsAndOmissions { get; protected set; }

        public virtual GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode Clarifications { get; protected set; }

        public virtual GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode Objections { get; protected set; }
    }
}
