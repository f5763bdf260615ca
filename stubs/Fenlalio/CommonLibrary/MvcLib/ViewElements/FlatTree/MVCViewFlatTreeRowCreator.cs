// Stand-in for the maker's framework: the base of a flat tree row creator for one model (its Tag).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    [Serializable]
    public abstract class MVCViewFlatTreeRowCreator<T> : IMVCViewFlatTreeRowCreator
    {
        public T Tag { get; set; }

        // The row creator of the row this one is shown under (null for a top row).
        public IMVCViewFlatTreeRowCreator ParentRow { get; set; }

        // The client id of the row (its node's unique code): the ids of the elements a row creator adds to it start with it.
        public string FlatTreeRowClientId => "fltRow_" + GetTag()?.GetFlatTreeUniqueCode();

        // The content cell as the flat tree makes it (empty); the row creators fill it.
        public virtual void AddContent(MVCViewTableCell contentCell)
        {
        }

        // The tag as the flat tree node it is (a row creator's tag is one).
        public IMVCViewFlatTreeNode GetTag()
        {
            return (IMVCViewFlatTreeNode)Tag;
        }

        public void SetTag(IMVCViewFlatTreeNode tag)
        {
            Tag = (T)tag;
        }

        // No child rows unless the row creator gives some.
        public virtual CustomList<IMVCViewFlatTreeRowCreator> GetChildNodes(MVCViewFlatTreeRowData rowData)
        {
            return new CustomList<IMVCViewFlatTreeRowCreator>();
        }

        // No header rows above the child rows unless the row creator gives some.
        public virtual CustomList<IMVCViewFlatTreeRowCreator> GetHeaderNodes(MVCViewFlatTreeRowData rowData)
        {
            return new CustomList<IMVCViewFlatTreeRowCreator>();
        }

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

        // The child rows come all at once unless the row creator pages them.
        public virtual void ConfigureRowPagingData(IMVCViewFlatTreePagingData paginationData)
        {
        }

        // Lets go of what the row creator keeps for its row when the row is taken off the tree (nothing unless it keeps some).
        public virtual void DisposeRowData()
        {
        }

        // Nothing to fill unless the row creator pages its child rows.
        public virtual void AddPaginationData(Fenlalio.CommonLibrary.MvcLib.Paging.MVCViewPaginationElementData paginationData)
        {
        }
    }
}
