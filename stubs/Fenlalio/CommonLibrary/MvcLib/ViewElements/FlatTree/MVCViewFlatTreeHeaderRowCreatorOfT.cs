// Stand-in for the maker's framework: a flat tree's header row creator over a model (its Tag).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    using System;

    [Serializable]
    public class MVCViewFlatTreeHeaderRowCreator<T> : MVCViewFlatTreeHeaderRowCreator
    {
        public T Tag { get; set; }
    }
}
