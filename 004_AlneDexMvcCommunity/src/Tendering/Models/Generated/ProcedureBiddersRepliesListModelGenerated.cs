/*
 * Models a list of bidders and replies as a tree of value nodes: a version number, two detail
 * child models, a collection of item child models and a parent key, each registered as a child in
 * the constructor. The property setters wire change events, so attaching or detaching a detail or
 * item sets or clears that child's back-reference key to this model's Id. IsDirty combines the
 * flags of every node. Clone copies the tree, optionally as a new entity with a fresh Id, and
 * re-keys the copied children afterwards. The companion abstract types add a validator, a
 * value-node wrapper and two collection bases.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.CommonBusiness.Mvc;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class ProcedureBiddersRepliesListModelGenerated : MVCEntityModelBase
    {
        #region Member Variables

        
        private Int32ValueNode _listVersion;

        /// <summary>
        /// Both detail fields use the same node type; they differ only in which key on the detail
        /// model their handlers write.
        /// </summary>
        private ProcedureBiddersRepliesListDetailModelValueNode _biddersListDetail;

        private ProcedureBiddersRepliesListDetailModelValueNode _repliesListDetail;

        /// <summary>
        /// Items added to or removed from this collection get their parent key set or cleared by
        /// the handlers wired in the setter.
        /// </summary>
        private ProcedureBiddersRepliesListItemModelValueNodeCollectionValueNode _biddersRepliesList;

        /// <summary>
        /// Key of a parent record; unlike the children, this node has no handlers here and is only
        /// read or copied.
        /// </summary>
        private Int64ValueNode _contractNoticeBiddersRepliesListId;


        #endregion Member Variables


        #region Public Properties

        
        public virtual Int32ValueNode ListVersion
        {
            get
            {
                return _listVersion;
            }
            protected set
            {
                _listVersion = value;
            }
        }

        public virtual ProcedureBiddersRepliesListDetailModelValueNode BiddersListDetail
        {
            get
            {
                return _biddersListDetail;
            }
            protected set
            {
                // The reference check stops a repeated assignment of the same node from detaching
                // and reattaching the handler.
                if (_biddersListDetail != value)
                {
                    // The handler is removed only when the outgoing node still has no value, the
                    // same condition under which it was attached.
                    if (_biddersListDetail != null && _biddersListDetail.Value == null)
                    {
                        _biddersListDetail.TypedValueChanged -= _biddersListDetail_TypedValueChanged;
                    }
                    _biddersListDetail = value;
                    // Only a node whose Value is null at assignment gets the handler; a node
                    // passed in already holding a detail is not watched, and that detail's key is
                    // not set here.
                    if (_biddersListDetail != null && _biddersListDetail.Value == null)
                    {
                        _biddersListDetail.TypedValueChanged += _biddersListDetail_TypedValueChanged;
                    }
                }
            }
        }
        /// <summary>
        /// When the child relationship is set from the other side, the value is lost (as this relationship is 0..1)
        /// </summary>
        private void _biddersListDetail_TypedValueChanged(ValueNodeValueChangedEventArguments<ProcedureBiddersRepliesListDetailModel, INode> args)
        {
            // Example: swapping detail A for detail B clears A's key to null and sets B's key to
            // this model's Id.
            if (args.OldValue != null)
            {
                args.OldValue.ProcedureBiddersRepliesListBiddersListDetailId.Value = null;
            }
            if (args.NewValue != null)
            {
                // Uses Id.Value at the moment of the change; if Id is replaced later, as Clone
                // does, this handler does not update the key.
                args.NewValue.ProcedureBiddersRepliesListBiddersListDetailId.Value = Id.Value;
            }
        }

        /// <summary>
        /// Same wiring as BiddersListDetail, but its handler writes the detail's RepliesListDetail
        /// key instead.
        /// </summary>
        public virtual ProcedureBiddersRepliesListDetailModelValueNode RepliesListDetail
        {
            get
            {
                return _repliesListDetail;
            }
            protected set
            {
                if (_repliesListDetail != value)
                {
                    if (_repliesListDetail != null && _repliesListDetail.Value == null)
                    {
                        _repliesListDetail.TypedValueChanged -= _repliesListDetail_TypedValueChanged;
                    }
                    _repliesListDetail = value;
                    if (_repliesListDetail != null && _repliesListDetail.Value == null)
                    {
                        _repliesListDetail.TypedValueChanged += _repliesListDetail_TypedValueChanged;
                    }
                }
            }
        }
        /// <summary>
        /// When the child relationship is set from the other side, the value is lost (as this relationship is 0..1)
        /// </summary>
        private void _repliesListDetail_TypedValueChanged(ValueNodeValueChangedEventArguments<ProcedureBiddersRepliesListDetailModel, INode> args)
        {
            if (args.OldValue != null)
            {
                args.OldValue.ProcedureBiddersRepliesListRepliesListDetailId.Value = null;
            }
            if (args.NewValue != null)
            {
                args.NewValue.ProcedureBiddersRepliesListRepliesListDetailId.Value = Id.Value;
            }
        }

        public virtual ProcedureBiddersRepliesListItemModelValueNodeCollectionValueNode BiddersRepliesList
        {
            get
            {
                return _biddersRepliesList;
            }
            protected set
            {
                if (_biddersRepliesList != value)
                {
                    // Unlike the detail nodes, the collection's handlers are attached regardless
                    // of its current contents.
                    if (_biddersRepliesList != null)
                    {
                        _biddersRepliesList.AddedValueItem -= BiddersRepliesListOnAddedValueItem;
                        _biddersRepliesList.RemovedValueItem -= BiddersRepliesListOnRemovedValueItem;
                    }
                    _biddersRepliesList = value;
                    if (_biddersRepliesList != null)
                    {
                        _biddersRepliesList.AddedValueItem += BiddersRepliesListOnAddedValueItem;
                        _biddersRepliesList.RemovedValueItem += BiddersRepliesListOnRemovedValueItem;
                    }
                }
            }
        }
        /// <summary>
        /// When the child relationship is removed from the parent, the key values are reset
        /// </summary>
        private void BiddersRepliesListOnRemovedValueItem(ProcedureBiddersRepliesListItemModelValueNode childNode)
        {
            // Clearing the key to null leaves the removed item no longer pointing at this model.
            childNode.Value.ProcedureBiddersRepliesListBiddersRepliesListId.Value = null;
        }
        /// <summary>
        /// When the child relationship is added from the parent, the key values are set
        /// </summary>
        private void BiddersRepliesListOnAddedValueItem(ProcedureBiddersRepliesListItemModelValueNode childNode)
        {
            // The item gets whatever Id.Value holds when it is added, which may still be null if
            // Id has not been set.
            childNode.Value.ProcedureBiddersRepliesListBiddersRepliesListId.Value = Id.Value;
        }

        public virtual Int64ValueNode ContractNoticeBiddersRepliesListId
        {
            get
            {
                return _contractNoticeBiddersRepliesListId;
            }
            protected set
            {
                _contractNoticeBiddersRepliesListId = value;
            }
        }


        #endregion Public Properties


        public override bool IsDirty
        {
            get
            {
                // A single dirty node makes the whole model dirty; every field must be non-null,
                // which relies on the constructor having created each node.
                return base.IsDirty || _listVersion.IsDirty || _biddersListDetail.IsDirty || _repliesListDetail.IsDirty || _biddersRepliesList.IsDirty || _contractNoticeBiddersRepliesListId.IsDirty;
            }
        }


        #region Constructors

        /// <summary>
        /// Each node is assigned through its property first, so the setter wires its handlers, and
        /// is then registered with AddChildNode so it joins this model's tree. The validator
        /// installed is the concrete ProcedureBiddersRepliesListModelValidator.
        /// </summary>
        public ProcedureBiddersRepliesListModelGenerated():base()
        {
			ListVersion = new Int32ValueNode();
			AddChildNode(ListVersion);
			BiddersListDetail = new ProcedureBiddersRepliesListDetailModelValueNode();
			AddChildNode(BiddersListDetail);
			RepliesListDetail = new ProcedureBiddersRepliesListDetailModelValueNode();
			AddChildNode(RepliesListDetail);
			BiddersRepliesList = new ProcedureBiddersRepliesListItemModelValueNodeCollectionValueNode();
			AddChildNode(BiddersRepliesList);
			ContractNoticeBiddersRepliesListId = new Int64ValueNode();
			AddChildNode(ContractNoticeBiddersRepliesListId);
			Validator = new ProcedureBiddersRepliesListModelValidator();
        }

        #endregion Constructors

        public override object Clone()
        {
            // The plain Clone keeps the same Id and does not mark the copy as new.
            return Clone(false);
        }

        /// <summary>
        /// Deep copy: both details and every item are cloned with the same markAsNew flag, so a new
        /// copy also yields new child entities.
        /// </summary>
        public virtual ProcedureBiddersRepliesListModel Clone(bool markAsNew)
        {
            ProcedureBiddersRepliesListModel clone = new ProcedureBiddersRepliesListModel();

            clone.ListVersion.Value = ListVersion.Value;
            // A detail node without a value gives null in the clone.
            clone.BiddersListDetail.Value = this.BiddersListDetail.HasValue ? BiddersListDetail.Value.Clone(markAsNew) : null;
            clone.RepliesListDetail.Value = this.RepliesListDetail.HasValue ? RepliesListDetail.Value.Clone(markAsNew) : null;
            // Only a source with at least one item gets a fresh collection; an empty collection
            // leaves the clone's constructed collection node as it is.
            if (this.BiddersRepliesList.HasValue && this.BiddersRepliesList.Value.ChildNodesCount > 0)
            {
                clone.BiddersRepliesList.Value = new NodeBase<ProcedureBiddersRepliesListItemModelValueNode>();
                foreach(ProcedureBiddersRepliesListItemModelValueNode subItem in this.BiddersRepliesList.Value)
                {
                    // Each copied item's key is set below, once the clone's Id is final.
                    clone.BiddersRepliesList.Value.AddChildNode(new ProcedureBiddersRepliesListItemModelValueNode(subItem.Value.Clone(markAsNew)));
                }
            }
            // Id is copied after the children so that markAsNew can override it just below.
            clone.Id.Value = Id.Value;
            clone.ContractNoticeBiddersRepliesListId.Value = ContractNoticeBiddersRepliesListId.Value;

            if (markAsNew)
            {
                clone.MarkNew();
                // MarkNew runs before the Id is replaced.
                clone.Id = GenerateRandomId();
            }
            // The copied details and items are keyed with the clone's final Id: the copied one, or
            // the new one.
            if (clone.BiddersListDetail.HasValue)
                clone.BiddersListDetail.Value.ProcedureBiddersRepliesListBiddersListDetailId.Value = clone.Id.Value;
            if (clone.RepliesListDetail.HasValue)
                clone.RepliesListDetail.Value.ProcedureBiddersRepliesListRepliesListDetailId.Value = clone.Id.Value;
            // Example: cloning a source with Id 42 and markAsNew false leaves every item's key at
            // 42; with true, each item points at the generated Id instead.
            foreach(ProcedureBiddersRepliesListItemModelValueNode subItem in clone.BiddersRepliesList.Value)
            {
                subItem.Value.ProcedureBiddersRepliesListBiddersRepliesListId.Value = clone.Id.Value;
            }
            return clone;
        }

    }

    [Serializable]
    public abstract class ProcedureBiddersRepliesListModelValidatorGenerated : NodeValidator<ProcedureBiddersRepliesListModel>
    {
        protected override bool OnValidate(ProcedureBiddersRepliesListModel node)
        {
            // No rule is checked, so every node validates as true.
            bool valid = true;
            return valid;
        }
    }

    [Serializable]
    public abstract class ProcedureBiddersRepliesListModelValueNodeGenerated: MVCEntityModelValueNodeBase<ProcedureBiddersRepliesListModel>
    {
        /// <summary>
        /// Lets a model be held as the value of a node in a parent tree. Both constructors defer to
        /// the base, the second with an initial model.
        /// </summary>
        public ProcedureBiddersRepliesListModelValueNodeGenerated()
            : base()
        {
        }

        public ProcedureBiddersRepliesListModelValueNodeGenerated(ProcedureBiddersRepliesListModel value)
            :
            base(value)
        {
        }

    }

    /// <summary>
    /// A plain node collection of models, as opposed to the value-node collection below, which
    /// holds wrapped models.
    /// </summary>
    [Serializable]
    public abstract class ProcedureBiddersRepliesListModelCollectionGenerated : NodeBase<ProcedureBiddersRepliesListModel>
    {
    }

    [Serializable]
    public abstract class ProcedureBiddersRepliesListModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ProcedureBiddersRepliesListModelValueNode, ProcedureBiddersRepliesListModel>
    {
    }
}
