// Stand-in for the maker's framework: a number and its text (an option of a drop-down of numbers, e.g. a scale's fixed scores).
namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class DecimalValuePairModel : MVCInstanceModelBase
    {
        public DecimalValuePairModel()
        {
            Key = new DecimalValueNode();
            AddChildNode(Key);
            Value = new StringValueNode();
            AddChildNode(Value);
        }

        public DecimalValueNode Key { get; set; }

        public StringValueNode Value { get; set; }
    }
}
