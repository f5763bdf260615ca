// Stand-in for the product's own generated code: a reply of a request as the marketplace reply analysis lists it: its identifier, supplier's commercial name, delivery date, total value, whether it is an external proposal or a procedure reply, and the procedure reply's name, with the members its callers read (part 024's buyer dossier workspace grids).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            CommercialName = new StringValueNode();
            AddChildNode(CommercialName);
            DeliveryDate = new DateTimeValueNode();
            AddChildNode(DeliveryDate);
            TotalValue = new DecimalValueNode();
            AddChildNode(TotalValue);
            IsExternalProposal = new BooleanValueNode();
            AddChildNode(IsExternalProposal);
            IsProcedureReply = new BooleanValueNode();
            AddChildNode(IsProcedureReply);
            ProcedureReplyName = new StringValueNode();
            AddChildNode(ProcedureReplyName);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode CommercialName { get; set; }

        public DateTimeValueNode DeliveryDate { get; set; }

        public DecimalValueNode TotalValue { get; set; }

        public BooleanValueNode IsExternalProposal { get; set; }

        public BooleanValueNode IsProcedureReply { get; set; }

        public StringValueNode ProcedureReplyName { get; set; }
    }
}
