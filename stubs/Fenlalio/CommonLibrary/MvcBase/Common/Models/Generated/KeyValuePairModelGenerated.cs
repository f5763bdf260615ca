// Stand-in for the maker's framework: the generated base of KeyValuePairModel, a key and a text (the company feedback management's
// lookups read an entry of their auto-complete list through it).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class KeyValuePairModelGenerated : MVCInstanceModelBase
    {
        protected KeyValuePairModelGenerated()
        {
            Key = new StringValueNode();
            AddChildNode(Key);
            Value = new StringValueNode();
            AddChildNode(Value);
            SelectedValue = new StringValueNode();
            AddChildNode(SelectedValue);
        }

        public StringValueNode Key { get; set; }

        public StringValueNode Value { get; set; }

        // The value the entry stands for when chosen (part 024's award edit's replies: a reply's assessment or supplier).
        public StringValueNode SelectedValue { get; set; }
    }
}
