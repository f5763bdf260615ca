/*
 * Shared state for award flat tree rows. It holds the display flags, which only subclasses may
 * set, the odd-row and lot name values, and the paging state: the first child's identifier, the
 * identifier to resume from and the child count. Each subclass supplies GetChildNodes to return
 * one page of children. The header-row base adds TempChilds, a list of already-built children.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award.RowModels
{
    using System;
    using System.Collections.Generic;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

    [System.Serializable]
    public abstract class AwardBaseRowModel<T> : FlatTreeRowModelBase<T>, IAwardRowModel
        where T : IMVCViewFlatTreeNode 
    {
        public bool DisplayOnlySelectedLines { get; protected set; }
        public bool ReadOnlyMode { get; protected set; }

        public bool OddRow { get; set; }
        public string LotName { get; set; }
        public string NextLineToGet { get; set; }
        public StringValueNode FirstChildIdentifier { get; set; }
        public Int32ValueNode NumberOfChildLines { get; set; }

        protected AwardBaseRowModel(T model) : base(model) { }

        /// <summary>
        /// Implementations receive the award model and the infinite-scroll paging data; the basket
        /// header uses the page number and page size to pick the start line and the count.
        /// </summary>
        public abstract List<IMVCViewFlatTreeNode> GetChildNodes(AwardEditModel awardModel, MVCViewFlatTreeInfiniteScrollData pagingData);

        /// <summary>
        /// Explicit interface implementation that exposes the inherited GetClientSideIdentifier
        /// through IAwardRowModel.
        /// </summary>
        string IAwardRowModel.GetClientSideIdentifier() { return base.GetClientSideIdentifier(); }
    }

    [System.Serializable]
    public abstract class AwardBaseHeaderRowModel : AwardBaseRowModel<AwardEditModel>
    {
        /// <summary>
        /// Pre-built child rows. In the basket header, GetChildNodes returns this list once and
        /// then sets it to null.
        /// </summary>
        public List<IMVCViewFlatTreeNode> TempChilds { get; set; }

        public AwardBaseHeaderRowModel(AwardEditModel model) : base(model) { }
    }
}
