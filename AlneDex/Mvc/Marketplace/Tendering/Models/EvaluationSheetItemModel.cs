// Stand-in for the product's own code: an item of the marketplace evaluation sheet (one a lot, or one for the whole request), as part
// 024's evaluation sheet edit shows it in a tab: its lot, its phases and the ranking of its replies (qualification items).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class EvaluationSheetItemModel : MVCEntityModelBase
    {
        public EvaluationSheetItemModel()
        {
            AddChildNode(LotIdentifier = new StringValueNode());
            AddChildNode(Phases = new EvaluationSheetPhaseModelValueNodeCollectionValueNode());
            AddChildNode(QualificationItems = new AwardQualificationItemModelValueNodeCollectionValueNode());
        }

        public StringValueNode LotIdentifier { get; set; }

        public EvaluationSheetPhaseModelValueNodeCollectionValueNode Phases { get; set; }

        public AwardQualificationItemModelValueNodeCollectionValueNode QualificationItems { get; set; }
    }
}
