// Stand-in for the maker's framework: an option of a selection, as the screens' models hold it .
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class SelectOptionModelModel : MVCEntityModelBase
    {
        public SelectOptionModelModel()
        {
            Text = new StringValueNode();
            AddChildNode(Text);
            Value = new Int32ValueNode();
            AddChildNode(Value);
            Icon = new StringValueNode();
            AddChildNode(Icon);
        }

        // The option's text, its value and the image shown beside it.
        public StringValueNode Text { get; set; }
        public Int32ValueNode Value { get; set; }
        public StringValueNode Icon { get; set; }
    }
}
