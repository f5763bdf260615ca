// Stand-in for the maker's framework: a key and a text (a choice of a list, a found entry ...); its members stand in its generated
// base.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class KeyValuePairModel : Generated.KeyValuePairModelGenerated
    {
        public KeyValuePairModel()
        {
            Id = new Int64ValueNode();
            AddChildNode(Id);
        }

        // The id of the entry (part 024's opening phases configuration: an envelope of a phase, posted back in a hidden field).
        public Int64ValueNode Id { get; set; }
    }
}
