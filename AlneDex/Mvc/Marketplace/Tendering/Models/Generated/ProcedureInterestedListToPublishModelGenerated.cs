// Stand-in for the product's own generated code: the generated base of a procedure's interested list to publish, with the nodes the
// publication dialogs of part 024 read through it (its version, state and lottery flag, the procedure request it belongs to and the
// date it was published).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ProcedureInterestedListToPublishModelGenerated : MVCEntityModelBase
    {
        protected ProcedureInterestedListToPublishModelGenerated()
        {
            ListVersion = new Int32ValueNode();
            AddChildNode(ListVersion);
            State = new ListToPublishStateValueNode();
            AddChildNode(State);
            RealizedLottery = new BooleanValueNode();
            AddChildNode(RealizedLottery);
            RequestId = new Int64ValueNode();
            AddChildNode(RequestId);
            PublishDate = new DateTimeValueNode();
            AddChildNode(PublishDate);
        }

        public Int32ValueNode ListVersion { get; set; }

        public ListToPublishStateValueNode State { get; set; }

        public BooleanValueNode RealizedLottery { get; set; }

        public Int64ValueNode RequestId { get; set; }

        public DateTimeValueNode PublishDate { get; set; }
    }
}
