// Stand-in for the maker's framework: the base of a flat tree row creator for one model (its Tag).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    [Serializable]
    public abstract class MVCViewFlatTreeRowCreator<T> : IMVCViewFlatTreeRowCreator
    {
        public T Tag { get; set; }

        public abstract void AddContent(MVCViewTableCell contentCell);

        public virtual bool HasChildNodes()
        {
            return false;
        }

        // A row without child rows cannot expand.
        public virtual void ConfigureRow(MVCViewFlatTreeRow row)
        {
            if (!HasChildNodes())
                row.Data.IsExpanded = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
        }
    }
}
