// Stand-in for the maker's framework: a key and a whole number (a choice of a list), as part 024's award edit model holds it.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class KeyValueIntPairModel : MVCModelBase
    {
        public KeyValueIntPairModel()
        {
            Key = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(Key);
            Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(Value);
        }

        // The key of the choice (part 024's award edit's lot choices: a lot's identifier, or "ALL").
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Key { get; set; }

        // The number of the choice (part 024's award edit's lots: a lot's number of questionnaire items).
        public new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode Value { get; set; }
    }
}
