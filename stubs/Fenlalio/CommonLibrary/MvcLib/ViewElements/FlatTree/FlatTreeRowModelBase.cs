// Stand-in for the maker's framework: the model of a flat tree row that shows no entity (a header), known by its identifier.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    using System;

    [Serializable]
    public class FlatTreeRowModelBase : IMVCViewFlatTreeNode
    {
        public string Identifier { get; set; }

        public string GetFlatTreeUniqueCode()
        {
            return Identifier;
        }
    }
}
