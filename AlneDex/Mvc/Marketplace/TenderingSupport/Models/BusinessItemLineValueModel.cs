// Stand-in for the product's own code: one value of a business item line (its key, e.g. "Code" or "Quantity", and its text), as
// part 024's screens read it.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class BusinessItemLineValueModel : MVCEntityModelBase
    {
        public BusinessItemLineValueModel()
        {
            Key = new StringValueNode();
            AddChildNode(Key);
            Value = new StringValueNode();
            AddChildNode(Value);
            IsHighlighted = new BooleanValueNode();
            AddChildNode(IsHighlighted);
            Type = new BusinessItemLineValueTypeValueNode();
            AddChildNode(Type);
        }

        public StringValueNode Key { get; set; }

        public StringValueNode Value { get; set; }

        public BooleanValueNode IsHighlighted { get; set; }

        public BusinessItemLineValueTypeValueNode Type { get; set; }
    }
}
