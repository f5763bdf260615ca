/*
 * Builds a tree-node entity model implementing ITimestampBalanceObjectModel. It has four child
 * nodes: a 32-bit document count, a parent string identifier and two string-node collections. The
 * constructor creates all four and registers them as children. IsDirty ORs the base flag with each
 * child's flag. Clone copies the scalar values, copies collections only when they hold items,
 * copies the Id, and can mark the copy new with a fresh Id. The interface Clone methods both route
 * to these class methods.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Authorization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcLib.UI;
    
    [global::System.Serializable()]
    public abstract class DocumentTimestampBalanceObjectModelGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase, ITimestampBalanceObjectModel
    {
        private Int32ValueNode _numberOfDocuments;
        public virtual Int32ValueNode NumberOfDocuments
        {
            get
            {
                return _numberOfDocuments;
            }
            protected set
            {
                this._numberOfDocuments = value;
            }
        }
        private StringValueNode _parentUniqueIdentifier;
        public virtual StringValueNode ParentUniqueIdentifier
        {
            get
            {
                return _parentUniqueIdentifier;
            }
            protected set
            {
                this._parentUniqueIdentifier = value;
            }
        }
        /// <summary>
        /// The two collections are read through HasValue and Value in Clone, so their contents sit
        /// in an inner NodeBase of StringValueNode.
        /// </summary>
        private StringValueNodeCollection _uniqueIdentifiers;
        public virtual StringValueNodeCollection UniqueIdentifiers
        {
            get
            {
                return _uniqueIdentifiers;
            }
            protected set
            {
                this._uniqueIdentifiers = value;
            }
        }
        private StringValueNodeCollection _tSAEvents;
        public virtual StringValueNodeCollection TSAEvents
        {
            get
            {
                return _tSAEvents;
            }
            protected set
            {
                this._tSAEvents = value;
            }
        }
        /// <summary>
        /// Scalar nodes are cast to NodeBase&lt;INode&gt; and collections to
        /// NodeBase&lt;NodeBase&lt;StringValueNode&gt;&gt; to read their flags; every field must be
        /// non-null, which the constructor ensures.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || ((NodeBase<INode>)_numberOfDocuments).IsDirty || ((NodeBase<INode>)_parentUniqueIdentifier).IsDirty || ((NodeBase<NodeBase<StringValueNode>>)_uniqueIdentifiers).IsDirty || ((NodeBase<NodeBase<StringValueNode>>)_tSAEvents).IsDirty;
            }
        }
        /// <summary>
        /// Each node is created, then added as a child node, in declaration order; the Validator is
        /// set last.
        /// </summary>
        public DocumentTimestampBalanceObjectModelGenerated()
        {
            this.NumberOfDocuments = new Int32ValueNode();
            this.AddChildNode(NumberOfDocuments);
            this.ParentUniqueIdentifier = new StringValueNode();
            this.AddChildNode(ParentUniqueIdentifier);
            this.UniqueIdentifiers = new StringValueNodeCollection();
            this.AddChildNode(UniqueIdentifiers);
            this.TSAEvents = new StringValueNodeCollection();
            this.AddChildNode(TSAEvents);
            this.Validator = new DocumentTimestampBalanceObjectModelValidator();
        }
        public override object Clone()
        {
            return Clone(false);
        }
        /// <summary>
        /// Example: a source with 3 unique identifiers and no TSA events yields a copy whose
        /// UniqueIdentifiers holds those 3 items and whose TSAEvents stays as the constructor left
        /// it.
        /// </summary>
        public virtual DocumentTimestampBalanceObjectModel Clone(bool markAsNew)
        {
            DocumentTimestampBalanceObjectModel output = new DocumentTimestampBalanceObjectModel();
            output.NumberOfDocuments.Value = NumberOfDocuments.Value;
            output.ParentUniqueIdentifier.Value = ParentUniqueIdentifier.Value;
            // Only a collection that has a value with at least one child is copied; otherwise the
            // output's collection is not touched.
            if (this.UniqueIdentifiers.HasValue && this.UniqueIdentifiers.Value.ChildNodesCount > 0)
            {
                output.UniqueIdentifiers.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                // The loop adds the source's own StringValueNode objects to the new inner node
                // rather than creating new ones.
                foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode item in UniqueIdentifiers.Value)
                {
                    output.UniqueIdentifiers.Value.AddChildNode(item);
                }
            }
            if (this.TSAEvents.HasValue && this.TSAEvents.Value.ChildNodesCount > 0)
            {
                output.TSAEvents.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode item in TSAEvents.Value)
                {
                    output.TSAEvents.Value.AddChildNode(item);
                }
            }
            // Copies the Id value; with markAsNew true, the Id node is then replaced by one from
            // GenerateRandomId after MarkNew.
            output.Id.Value = this.Id.Value;
            if ((markAsNew))
            {
                output.MarkNew();
                output.Id = MVCEntityModelBase.GenerateRandomId();
            }
            return output;
        }
        /// <summary>
        /// Routes through the untyped Clone, which is Clone(false), so the interface copy keeps the
        /// source's Id.
        /// </summary>
        ITimestampBalanceObjectModel ITimestampBalanceObjectModel.Clone()
        {
            return ((ITimestampBalanceObjectModel)(this.Clone()));
        }
        /// <summary>
        /// Returns the typed Clone result, which converts implicitly to the interface because the
        /// concrete model derives from this class.
        /// </summary>
        ITimestampBalanceObjectModel ITimestampBalanceObjectModel.Clone(bool markAsNew)
        {
            return Clone(markAsNew);
        }
    }
}
