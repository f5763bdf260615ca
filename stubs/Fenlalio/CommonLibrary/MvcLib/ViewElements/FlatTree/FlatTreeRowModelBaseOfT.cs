// Stand-in for the maker's framework: the model of a flat tree row that shows no entity of its own (a header) over the model it heads.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    using System;

    [Serializable]
    public class FlatTreeRowModelBase<T> : FlatTreeRowModelBase
    {
        // A header over no model of its own (part 024's business item line map's other criteria header, whose rows are its own).
        public FlatTreeRowModelBase()
        {
        }

        public FlatTreeRowModelBase(T model)
        {
            Model = model;
        }

        public T Model { get; set; }
    }
}
