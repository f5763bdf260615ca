// Stand-in for the product's own generated code: the generated base of the marketplace NegotiationRequestModel (part 024's negotiation
// request edit reads its members through this base and through the model: its identifiers, name, reference, description, state and
// type, round, dates and time zone, its lots, what the bidders may know, the small companies limit and its invitations).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class NegotiationRequestModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Creates every member node and passes each one to AddChildNode right after creating it,
        /// so the registered children are exactly these instances, in this order. A node assigned
        /// later through a property's public setter is not registered by this constructor.
        /// </summary>
        protected NegotiationRequestModelGenerated()
        {
            // The request's own identifier. The buyer dossier and procedure request identifiers
            // below are held the same way, as plain string nodes.
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            PPI = new StringValueNode();
            AddChildNode(PPI);
            SerialNumber = new StringValueNode();
            AddChildNode(SerialNumber);
            BuyerDossierUniqueIdentifier = new StringValueNode();
            AddChildNode(BuyerDossierUniqueIdentifier);
            ProcedureRequestUniqueIdentifier = new StringValueNode();
            AddChildNode(ProcedureRequestUniqueIdentifier);
            Name = new StringValueNode();
            AddChildNode(Name);
            Description = new StringValueNode();
            AddChildNode(Description);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            // State is a plain string node, unlike Type, which has its own node type,
            // NegotiationRequestTypeValueNode.
            State = new StringValueNode();
            AddChildNode(State);
            Type = new NegotiationRequestTypeValueNode();
            AddChildNode(Type);
            RoundNumber = new Int32ValueNode();
            AddChildNode(RoundNumber);
            // The three negotiation dates are separate DateTimeValueNode children. The time zone
            // code that goes with them is stored apart, in TimeZoneRefDataCode.
            NegotiationStartDate = new DateTimeValueNode();
            AddChildNode(NegotiationStartDate);
            NegotiationEndDate = new DateTimeValueNode();
            AddChildNode(NegotiationEndDate);
            NegotiationReplyOpenDate = new DateTimeValueNode();
            AddChildNode(NegotiationReplyOpenDate);
            TimeZoneRefDataCode = new StringValueNode();
            AddChildNode(TimeZoneRefDataCode);
            LimitRepliesToSmallCompanies = new BooleanValueNode();
            AddChildNode(LimitRepliesToSmallCompanies);
            // The six disclosure flags are built with BooleanValueNode's parameterless
            // constructor, unlike the opportunity dossier's flags, which pass false explicitly.
            // Their starting value is whatever that constructor gives.
            NumberOfInvitesKnown = new BooleanValueNode();
            AddChildNode(NumberOfInvitesKnown);
            OtherBiddersKnown = new BooleanValueNode();
            AddChildNode(OtherBiddersKnown);
            RankingBeforeNegotiationKnown = new BooleanValueNode();
            AddChildNode(RankingBeforeNegotiationKnown);
            RankingDuringNegotiationKnown = new BooleanValueNode();
            AddChildNode(RankingDuringNegotiationKnown);
            ScoreBeforeNegotiationKnown = new BooleanValueNode();
            AddChildNode(ScoreBeforeNegotiationKnown);
            ScoreAfterNegotiationKnown = new BooleanValueNode();
            AddChildNode(ScoreAfterNegotiationKnown);
            // Lots is a collection node of lot models. It is created empty of arguments and
            // registered like the single-value members.
            Lots = new LotModelValueNodeCollectionValueNode();
            AddChildNode(Lots);
            // Invitations is the only member built around a model instance. A new
            // NegotiationInvitationConfigModel is created on each construction and wrapped, so no
            // two requests start with the same configuration object.
            Invitations = new NegotiationInvitationConfigModelValueNode(new NegotiationInvitationConfigModel());
            AddChildNode(Invitations);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        // The procedure profile instance and the serial number of the request as a procedure document.
        public StringValueNode PPI { get; set; }

        public StringValueNode SerialNumber { get; set; }

        public StringValueNode BuyerDossierUniqueIdentifier { get; set; }

        public StringValueNode ProcedureRequestUniqueIdentifier { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode Description { get; set; }

        public StringValueNode Reference { get; set; }

        public StringValueNode State { get; set; }

        public NegotiationRequestTypeValueNode Type { get; set; }

        public Int32ValueNode RoundNumber { get; set; }

        public DateTimeValueNode NegotiationStartDate { get; set; }

        public DateTimeValueNode NegotiationEndDate { get; set; }

        public DateTimeValueNode NegotiationReplyOpenDate { get; set; }

        public StringValueNode TimeZoneRefDataCode { get; set; }

        public BooleanValueNode LimitRepliesToSmallCompanies { get; set; }

        public BooleanValueNode NumberOfInvitesKnown { get; set; }

        public BooleanValueNode OtherBiddersKnown { get; set; }

        public BooleanValueNode RankingBeforeNegotiationKnown { get; set; }

        public BooleanValueNode RankingDuringNegotiationKnown { get; set; }

        public BooleanValueNode ScoreBeforeNegotiationKnown { get; set; }

        public BooleanValueNode ScoreAfterNegotiationKnown { get; set; }

        public LotModelValueNodeCollectionValueNode Lots { get; set; }

        public NegotiationInvitationConfigModelValueNode Invitations { get; set; }
    }
}
