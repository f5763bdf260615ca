// Stand-in for the maker's framework: a key and a text (a choice of a list, a found entry ...).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class KeyValuePairModel : MVCInstanceModelBase
    {
        public KeyValuePairModel()
        {
            Key = new StringValueNode();
            AddChildNode(Key);
            Value = new StringValueNode();
            AddChildNode(Value);
        }

        public StringValueNode Key { get; set; }

        public StringValueNode Value { get; set; }
    }
}
