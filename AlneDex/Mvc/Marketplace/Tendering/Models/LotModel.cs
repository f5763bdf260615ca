// Stand-in for the product's own code: a lot (of a catalogue or a procedure), as part 024's screens hold it: its identifier, name and
// main category.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class LotModel : MVCEntityModelBase
    {
        public LotModel()
        {
            Identifier = new StringValueNode();
            AddChildNode(Identifier);
            Name = new StringValueNode();
            AddChildNode(Name);
            SelectedMainCategory = new StringValueNode();
            AddChildNode(SelectedMainCategory);
            LotReplied = new BooleanValueNode();
            AddChildNode(LotReplied);
            LimitRepliesToSmallCompanies = new BooleanValueNode();
            AddChildNode(LimitRepliesToSmallCompanies);
            LastChangedInPhaseId = new Int64ValueNode();
            AddChildNode(LastChangedInPhaseId);
            LotNumber = new StringValueNode();
            AddChildNode(LotNumber);
            LotAssessmentState = new LotAssessmentStateEnumValueNode();
            AddChildNode(LotAssessmentState);
        }

        public StringValueNode Identifier { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode SelectedMainCategory { get; set; }

        // Whether the supplier's reply answers the lot, and whether the lot takes replies of small companies only.
        public BooleanValueNode LotReplied { get; set; }

        public BooleanValueNode LimitRepliesToSmallCompanies { get; set; }

        public Int64ValueNode LastChangedInPhaseId { get; set; }

        public StringValueNode LotNumber { get; set; }

        public LotAssessmentStateEnumValueNode LotAssessmentState { get; set; }
    }
}
