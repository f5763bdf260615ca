// Stand-in for the product's own generated code: the cancelation of a procedure request: when and by which user it was canceled,
// whether after its publication, the buyer's internal comments and the cancelation's receipt, with the members its callers read
// (part 024's procedure request cancelation reason dialog).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class GetProcedureRequestCancelationReasonQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected GetProcedureRequestCancelationReasonQueryResultSetModelGenerated()
        {
            CancelDate = new DateTimeValueNode();
            AddChildNode(CancelDate);
            CancelUserName = new StringValueNode();
            AddChildNode(CancelUserName);
            AfterPublish = new BooleanValueNode();
            AddChildNode(AfterPublish);
            InternalComments = new StringValueNode();
            AddChildNode(InternalComments);
            CancelReceiptId = new Int64ValueNode();
            AddChildNode(CancelReceiptId);
        }

        public DateTimeValueNode CancelDate { get; set; }

        public StringValueNode CancelUserName { get; set; }

        public BooleanValueNode AfterPublish { get; set; }

        public StringValueNode InternalComments { get; set; }

        public Int64ValueNode CancelReceiptId { get; set; }
    }
}
