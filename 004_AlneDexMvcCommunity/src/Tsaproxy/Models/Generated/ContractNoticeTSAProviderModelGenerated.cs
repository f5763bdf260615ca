/*
 * Builds a tree-node entity model with two child value nodes, a string identifier and a 64-bit
 * rule id. The constructor creates both nodes and registers them as children. IsDirty combines the
 * base flag with both nodes' flags. Clone copies the field values and Id into a new concrete
 * model, optionally as a new item with a fresh Id.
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
    public abstract class ContractNoticeTSAProviderModelGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        private StringValueNode _contractNoticeUniqueIdentifier;
        public virtual StringValueNode ContractNoticeUniqueIdentifier
        {
            get
            {
                return _contractNoticeUniqueIdentifier;
            }
            protected set
            {
                this._contractNoticeUniqueIdentifier = value;
            }
        }
        private Int64ValueNode _tSARuleId;
        public virtual Int64ValueNode TSARuleId
        {
            get
            {
                return _tSARuleId;
            }
            protected set
            {
                this._tSARuleId = value;
            }
        }
        /// <summary>
        /// The model counts as dirty if the base or either node is dirty; reading a node's flag
        /// needs that field to be non-null, and the constructor sets both.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || ((NodeBase<INode>)_contractNoticeUniqueIdentifier).IsDirty || ((NodeBase<INode>)_tSARuleId).IsDirty;
            }
        }
        /// <summary>
        /// Each node is created, then added as a child node; the Validator is assigned last.
        /// </summary>
        public ContractNoticeTSAProviderModelGenerated()
        {
            this.ContractNoticeUniqueIdentifier = new StringValueNode();
            this.AddChildNode(ContractNoticeUniqueIdentifier);
            this.TSARuleId = new Int64ValueNode();
            this.AddChildNode(TSARuleId);
            this.Validator = new ContractNoticeTSAProviderModelValidator();
        }
        /// <summary>
        /// The untyped Clone passes markAsNew false, so the copy keeps the source's Id.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }
        /// <summary>
        /// Copies only the two field values and the Id value into a fresh
        /// ContractNoticeTSAProviderModel. Example: a source whose Id value is 7 cloned with false
        /// gives a copy with Id value 7; cloned with true, the copy is marked new and gets a
        /// different Id.
        /// </summary>
        public virtual ContractNoticeTSAProviderModel Clone(bool markAsNew)
        {
            ContractNoticeTSAProviderModel output = new ContractNoticeTSAProviderModel();
            output.ContractNoticeUniqueIdentifier.Value = ContractNoticeUniqueIdentifier.Value;
            output.TSARuleId.Value = TSARuleId.Value;
            output.Id.Value = this.Id.Value;
            if ((markAsNew))
            {
                output.MarkNew();
                // Replaces the whole Id node with one from GenerateRandomId, discarding the value
                // copied from the source.
                output.Id = MVCEntityModelBase.GenerateRandomId();
            }
            return output;
        }
    }
}
