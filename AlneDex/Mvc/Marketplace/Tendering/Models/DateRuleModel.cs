// Stand-in for the product's own code: a date rule of a procedure request, as part 024's procedure edit model holds it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;

    [Serializable]
    public class DateRuleModel : MVCEntityModelBase
    {
        public DateRuleModel()
        {
            Type = new DateSpecificRuleTypeValueNode();
            AddChildNode(Type);
            Target = new DateTypeValueNode();
            AddChildNode(Target);
            RequestUniqueName = new StringValueNode();
            AddChildNode(RequestUniqueName);
            OpeningEnvelopeIndex = new Int32ValueNode();
            AddChildNode(OpeningEnvelopeIndex);
            MinNumber = new Int32ValueNode();
            AddChildNode(MinNumber);
            MaxNumber = new Int32ValueNode();
            AddChildNode(MaxNumber);
            UseDefaultWorkingHours = new BooleanValueNode();
            AddChildNode(UseDefaultWorkingHours);
            ValidationMessage = new StringValueNode();
            AddChildNode(ValidationMessage);
            Condition = new DateRuleModelValueNodeCollectionValueNode();
            AddChildNode(Condition);
            AddChildNode(SpecificWorkingHours = new DateRuleSpecificWorkingHoursModelValueNode());
        }

        // What the rule asks of the date (be before, after, a number of working days away ...).
        public DateSpecificRuleTypeValueNode Type { get; set; }

        // The date it compares with, of the request step and opening envelope named (the same step when none is).
        public DateTypeValueNode Target { get; set; }

        public StringValueNode RequestUniqueName { get; set; }

        public Int32ValueNode OpeningEnvelopeIndex { get; set; }

        // The bounds of the number of days or hours between the two dates.
        public Int32ValueNode MinNumber { get; set; }

        public Int32ValueNode MaxNumber { get; set; }

        // Whether the step's working hours count, rather than none.
        public BooleanValueNode UseDefaultWorkingHours { get; set; }

        // The message shown when the rule is broken (the screen's default one when none).
        public StringValueNode ValidationMessage { get; set; }

        // The rules that must hold for this one to apply.
        public DateRuleModelValueNodeCollectionValueNode Condition { get; set; }

        // The working hours the rule sets for itself, when it does not take the step's.
        public DateRuleSpecificWorkingHoursModelValueNode SpecificWorkingHours { get; set; }
    }
}
