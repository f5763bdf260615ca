// Stand-in for the product's own code: the generated base of a procedure request's model, with the members its callers read (part 024's
// procedure request cancelation include: the reason given for canceling it; the procedure choice's justification dialog: the
// justification of the procedure chosen).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ProcedureRequestModelGenerated : MVCEntityModelBase
    {
        protected ProcedureRequestModelGenerated()
        {
            CancelReason = new StringValueNode();
            AddChildNode(CancelReason);
            Justification = new StringValueNode();
            AddChildNode(Justification);
            AddChildNode(UniqueIdentifier = new StringValueNode());
            AddChildNode(PPI = new StringValueNode());
            AddChildNode(State = new StringValueNode());
            AddChildNode(BaseState = new ProcedureRequestStateValueNode());
            AddChildNode(Market = new StringValueNode());
            AddChildNode(StateLabel = new StringValueNode());
            AddChildNode(BuyerDossierUniqueIdentifier = new StringValueNode());
            AddChildNode(Name = new StringValueNode());
            AddChildNode(Reference = new StringValueNode());
            AddChildNode(RequestOnlinePublishingDate = new DateTimeValueNode());
            AddChildNode(DueDateForReceivingClarifications = new DateTimeValueNode());
            AddChildNode(DueDateForReceivingReplies = new DateTimeValueNode());
            AddChildNode(OpeningRepliesDate = new DateTimeValueNode());
            AddChildNode(TotalsDecimalPlaces = new Int16ValueNode());
            AddChildNode(RequestType = new RequestTypeValueNode());
            AddChildNode(DefineLots = new BooleanValueNode());
        }

        // The reason the buyer gives for canceling the request.
        public StringValueNode CancelReason { get; set; }

        // Why the procedure chosen for the request was chosen (asked for a procedure that needs one).
        public StringValueNode Justification { get; set; }

        // The identifiers the request is known by: its own and its procedure's (PPI).
        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode PPI { get; set; }

        // The state of the request, as text and as the base state.
        public StringValueNode State { get; set; }

        public ProcedureRequestStateValueNode BaseState { get; set; }

        // The code of the market the request is published on (part 024's preliminary report template lookup searches its templates).
        public StringValueNode Market { get; set; }

        // Part 024's existing requests dialog (a row a request): the state's translated label, the buyer dossier the request belongs
        // to, its name and reference, and the dates of its phase (published online, clarifications and replies due, replies opened).
        public StringValueNode StateLabel { get; set; }

        public StringValueNode BuyerDossierUniqueIdentifier { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode Reference { get; set; }

        public DateTimeValueNode RequestOnlinePublishingDate { get; set; }

        public DateTimeValueNode DueDateForReceivingClarifications { get; set; }

        public DateTimeValueNode DueDateForReceivingReplies { get; set; }

        public DateTimeValueNode OpeningRepliesDate { get; set; }

        // Part 024's buyer work area grids: the decimal places of the request's totals, its type and whether it defines lots.
        public Int16ValueNode TotalsDecimalPlaces { get; set; }

        public RequestTypeValueNode RequestType { get; set; }

        public BooleanValueNode DefineLots { get; set; }
    }
}
