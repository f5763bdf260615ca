// Stand-in for the maker's framework: a key and a text (a choice of a list, a found entry ...).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class LongValuePairModel : MVCInstanceModelBase
    {
        public LongValuePairModel()
        {
            Key = new Int64ValueNode();
            AddChildNode(Key);
            Value = new StringValueNode();
            AddChildNode(Value);
        }

        public Int64ValueNode Key { get; set; }

        public StringValueNode Value { get; set; }

        // The text of the pair.
        public string KeyValue => Value?.Value;
    }
}
