// Stand-in for the maker's framework: the model of a flat tree row that shows no entity of its own (a header) over the model it heads.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    using System;

    [Serializable]
    public class FlatTreeRowModelBase<T> : FlatTreeRowModelBase
    {
        public FlatTreeRowModelBase(T model)
        {
            Model = model;
        }

        public T Model { get; set; }
    }
}
