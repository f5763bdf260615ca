// Stand-in for the maker's framework: what holds rows of a flat tree (the tree's data for its top rows, a row for its child rows),
// where a screen puts a new row at an index.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    using System;

    [Serializable]
    public abstract class MVCViewFlatTreeBaseData
    {
        public abstract MVCViewFlatTreeRowData AddRow(IMVCViewFlatTreeRowCreator rowCreator, int index, IMVCViewFlatTreeController controller, bool check);

        // Whether the rows held show their child rows (the tree's data: the rows it adds; a row: itself).
        public abstract Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<bool?> IsExpanded { get; set; }

        // The creator of the rows held's owner: a row's own creator (part 024's procedure edit tags a lot's row through it); none for
        // the tree's data.
        public virtual IMVCViewFlatTreeRowCreator RowCreator => null;
    }
}
