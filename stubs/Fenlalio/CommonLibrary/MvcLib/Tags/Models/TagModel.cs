// Stand-in for the maker's framework: a tag an entity (a document ...) carries: its name.
namespace Fenlalio.CommonLibrary.MvcLib.Tags.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class TagModel : MVCEntityModelBase
    {
        public TagModel()
        {
            AddChildNode(Name = new StringValueNode());
        }

        public StringValueNode Name { get; set; }
    }
}
