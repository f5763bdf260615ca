// Stand-in for the product's own code: a date of a procedure request, as part 024's procedure edit model holds it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;

    [Serializable]
    public class RequestDateModel : MVCEntityModelBase
    {
        public RequestDateModel()
        {
            AddChildNode(RequestAmendmentScheduleId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode());
            Type = new DateTypeValueNode();
            AddChildNode(Type);
            Label = new StringValueNode();
            AddChildNode(Label);
            SelectedDateTime = new DateTimeValueNode();
            AddChildNode(SelectedDateTime);
            RequestUniqueName = new StringValueNode();
            AddChildNode(RequestUniqueName);
            OpeningEnvelopeIndex = new Int32ValueNode();
            AddChildNode(OpeningEnvelopeIndex);
            AddChildNode(Editable = new BooleanValueNode());
            AddChildNode(Required = new BooleanValueNode());
            AddChildNode(Rules = new DateRuleModelValueNodeCollectionValueNode());
            AddChildNode(Visible = new BooleanValueNode());
            AddChildNode(ValidateGenericRules = new BooleanValueNode());
            AddChildNode(Definition = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode());
        }

        // The kind of date (publication, proposals deadline ...), as the date rules target it.
        public DateTypeValueNode Type { get; set; }

        // Its label, as the validation messages name the date.
        public StringValueNode Label { get; set; }

        // The date and time chosen.
        public DateTimeValueNode SelectedDateTime { get; set; }

        // The request step it belongs to, and the opening envelope it is of (none for the other dates).
        public StringValueNode RequestUniqueName { get; set; }

        public Int32ValueNode OpeningEnvelopeIndex { get; set; }

        // Whether the date may be changed and must be given, and the rules it must keep.
        public BooleanValueNode Editable { get; set; }

        public BooleanValueNode Required { get; set; }

        public DateRuleModelValueNodeCollectionValueNode Rules { get; set; }

        // Whether the date is shown (the schedule change dialog of an amendment shows only those), and whether the generic rules of
        // its date type hold for it (when not, that dialog takes them off the amendment's date of that type).
        public BooleanValueNode Visible { get; set; }

        public BooleanValueNode ValidateGenericRules { get; set; }

        // Members part 024's procedure edit reads, typed as the members of its data contract or as the same members of the other models.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode Definition { get; set; }

        // The amendment whose schedule the date belongs to (part 024's procedure edit sets it to its amendment's id).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode RequestAmendmentScheduleId { get; set; }

        // A copy with nodes of its own holding the same values (as the generated models clone: part 024's procedure edit checks a
        // copy of a date so that what it forces on it never touches the request's own); marked new with an id of its own when
        // markAsNew.
        public virtual RequestDateModel Clone(bool markAsNew)
        {
            RequestDateModel copy = new RequestDateModel();
            copy.Id.Value = Id.Value;
            copy.Type.Value = Type.Value;
            copy.Label.Value = Label.Value;
            copy.SelectedDateTime.Value = SelectedDateTime.Value;
            copy.RequestUniqueName.Value = RequestUniqueName.Value;
            copy.OpeningEnvelopeIndex.Value = OpeningEnvelopeIndex.Value;
            copy.Editable.Value = Editable.Value;
            copy.Required.Value = Required.Value;
            copy.Rules.Value = Rules.Value;
            copy.Visible.Value = Visible.Value;
            copy.ValidateGenericRules.Value = ValidateGenericRules.Value;
            copy.Definition.Value = Definition.Value;
            if (markAsNew)
            {
                copy.MarkNew();
                copy.Id = GenerateRandomId();
            }
            return copy;
        }
    }
}
