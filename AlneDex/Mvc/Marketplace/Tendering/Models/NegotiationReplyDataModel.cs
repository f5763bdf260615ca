// Stand-in for the product's own code: the marketplace NegotiationReplyDataModel that part 024's negotiation reply edit's model holds (the data
// sheet of a negotiation reply: the members the edit reads, whether its questionnaire is locked and its version).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class NegotiationReplyDataModel : MVCEntityModelBase, AlneDex.Mvc.Marketplace.DataSheet.Models.IDataSheetModel
    {
        public NegotiationReplyDataModel()
        {
            AddChildNode(QuestionnaireLocked = new BooleanValueNode());
            AddChildNode(UniqueIdentifier = new StringValueNode());
            AddChildNode(VersionNumber = new Int32ValueNode());
        }

        public BooleanValueNode QuestionnaireLocked { get; set; }

        // The sheet's unique identifier (a data sheet's, as the procedure edit reads its questionnaire's current sheet).
        public StringValueNode UniqueIdentifier { get; set; }

        public Int32ValueNode VersionNumber { get; set; }
    }
}
