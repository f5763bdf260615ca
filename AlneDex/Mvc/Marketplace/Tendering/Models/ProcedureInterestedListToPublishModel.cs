// Stand-in for the product's own code: the list of suppliers interested in replying that a procedure publishes, as the screens' models hold it (part 024's buyer work area),
// with the members part 024's publication dialog of the buyer dossier work area reads: its version, publication state and whether a
// lottery was held.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ProcedureInterestedListToPublishModel : MVCEntityModelBase
    {
        public ProcedureInterestedListToPublishModel()
        {
            ListVersion = new Int32ValueNode();
            AddChildNode(ListVersion);
            State = new ListToPublishStateValueNode();
            AddChildNode(State);
            RealizedLottery = new BooleanValueNode();
            AddChildNode(RealizedLottery);
        }

        public Int32ValueNode ListVersion { get; set; }

        public ListToPublishStateValueNode State { get; set; }

        public BooleanValueNode RealizedLottery { get; set; }
    }
}
