// Stand-in for the product's own code: a container of a business item outline (part 024's budget edit holds the budget's
// division as one).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class BusinessItemOutlineContainerModel : MVCEntityModelBase
    {
        public BusinessItemOutlineContainerModel()
        {
            AddChildNode(Identifier = new StringValueNode());
            AddChildNode(Label = new StringValueNode());
            AddChildNode(IsEditable = new BooleanValueNode());
            AddChildNode(Confirmed = new BooleanValueNode());
        }

        // The division's identifier (a data sheet manager that edits the division is given it).
        public StringValueNode Identifier { get; set; }

        // Its name, the legend of the questionnaire that edits it.
        public StringValueNode Label { get; set; }

        // Whether its answers are open for edition (a reply's main form edit opens and closes it).
        public BooleanValueNode IsEditable { get; set; }

        // Whether its answers were confirmed (none when never asked).
        public BooleanValueNode Confirmed { get; set; }

        // Takes the values of the division given (a screen's copy of the same division, updated by a service): its name and its
        // edition and confirmation states.
        public void SimpleUpdate(BusinessItemOutlineContainerModel division)
        {
            if (division == null)
                return;
            Label.Value = division.Label.Value;
            IsEditable.Value = division.IsEditable.Value;
            Confirmed.Value = division.Confirmed.Value;
        }
    }
}
