/*
 * Generated abstract base for the delivered-envelope model, holding notice and reply identifiers,
 * the reply company code, an opened flag and the latest action as value nodes beside the inherited
 * Id. The constructor creates and registers each node, then attaches the envelope validator.
 * IsDirty combines the inherited flag with every node's flag. Clone copies node values into a
 * fresh concrete model, optionally marking it new with a generated Id.
 */
using System;
using System.Security;
using System.Security.Permissions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Services.Contracts.Common;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Cache;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Abstract, so Clone always builds the concrete ContractNoticeDeliveredEnvelopeModel rather
    /// than this type.
    /// </summary>
    [Serializable()]
    public abstract class ContractNoticeDeliveredEnvelopeModelGenerated: MVCEntityModelBase
    {
        
        #region Node properties
        
        /// <summary>
        /// Each node field is created once in the constructor, and its setter is protected. IsDirty
        /// and Clone dereference every field, so none may be set to null.
        /// </summary>
        private StringValueNode _contractNoticeUniqueIdentifier;
        public virtual StringValueNode ContractNoticeUniqueIdentifier
        {
            get {
                return _contractNoticeUniqueIdentifier;
            }
            protected set {
                _contractNoticeUniqueIdentifier = value;
            }
        }
        
        private StringValueNode _replyUniqueIdentifier;
        public virtual StringValueNode ReplyUniqueIdentifier
        {
            get {
                return _replyUniqueIdentifier;
            }
            protected set {
                _replyUniqueIdentifier = value;
            }
        }
        
        private StringValueNode _replyCompanyCode;
        public virtual StringValueNode ReplyCompanyCode
        {
            get {
                return _replyCompanyCode;
            }
            protected set {
                _replyCompanyCode = value;
            }
        }
        
        private BooleanValueNode _isOpenedReply;
        public virtual BooleanValueNode IsOpenedReply
        {
            get {
                return _isOpenedReply;
            }
            protected set {
                _isOpenedReply = value;
            }
        }
        
        /// <summary>
        /// Uses the action value node type, so the latest action can be compared with a member name
        /// through its == and != operators.
        /// </summary>
        private ContractNoticeDeliveredEnvelopeActionValueNode _latestAction;
        public virtual ContractNoticeDeliveredEnvelopeActionValueNode LatestAction
        {
            get {
                return _latestAction;
            }
            protected set {
                _latestAction = value;
            }
        }
        #endregion
        
        /// <summary>
        /// Checks if a node is dirty.
        /// </summary>
        /// <returns>True if it is dirty or some of its sub-nodes.</returns>
        public override bool IsDirty
        {
            get {
                // Short-circuits at the first dirty flag, inherited or node. A node missing from
                // this list would be edited without marking the model dirty.
                return
                    base.IsDirty || _contractNoticeUniqueIdentifier.IsDirty ||_replyUniqueIdentifier.IsDirty ||_replyCompanyCode.IsDirty ||_isOpenedReply.IsDirty ||_latestAction.IsDirty;
            }
        }
        
        /// <summary>
        /// Creates and registers the nodes one by one, so each exists before AddChildNode sees it.
        /// A new node needs entries here, in IsDirty and in Clone.
        /// </summary>
        public ContractNoticeDeliveredEnvelopeModelGenerated()
        {
            
            ContractNoticeUniqueIdentifier = new StringValueNode();
            this.AddChildNode(ContractNoticeUniqueIdentifier);
            ReplyUniqueIdentifier = new StringValueNode();
            this.AddChildNode(ReplyUniqueIdentifier);
            ReplyCompanyCode = new StringValueNode();
            this.AddChildNode(ReplyCompanyCode);
            IsOpenedReply = new BooleanValueNode();
            this.AddChildNode(IsOpenedReply);
            // Starts with no held action, so, with no other value set, LatestAction == null, or ==
            // any blank string, is true.
            LatestAction = new ContractNoticeDeliveredEnvelopeActionValueNode();
            this.AddChildNode(LatestAction);
            // Set last, after all nodes exist; the validator's OnValidate performs no checks.
            this.Validator = new ContractNoticeDeliveredEnvelopeModelValidator();
        }
        
        #region clone stuff
        
        /// <summary>
        /// Keeps the source Id, so the copy represents the same envelope record.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }
        
        /// <summary>
        /// Relies on the new model's constructor having created every node, so only Values are
        /// assigned. LatestAction receives the same nullable action value as the source, including
        /// null. When markAsNew is true, MarkNew runs first, and then the Id node is replaced by a
        /// generated one.
        /// </summary>
        public virtual ContractNoticeDeliveredEnvelopeModel Clone(bool markAsNew)
        {
            ContractNoticeDeliveredEnvelopeModel clone = new ContractNoticeDeliveredEnvelopeModel();
            clone.ContractNoticeUniqueIdentifier.Value = this.ContractNoticeUniqueIdentifier.Value;
            clone.ReplyUniqueIdentifier.Value = this.ReplyUniqueIdentifier.Value;
            clone.ReplyCompanyCode.Value = this.ReplyCompanyCode.Value;
            clone.IsOpenedReply.Value = this.IsOpenedReply.Value;
            clone.LatestAction.Value = this.LatestAction.Value;
            // Copied so that a plain clone keeps the source identity; when markAsNew is true, the
            // replacement below overwrites it.
            clone.Id.Value = this.Id.Value;
            if (markAsNew)
            {
                clone.MarkNew();
                clone.Id = MVCEntityModelBase.GenerateRandomId();
            }
            return clone;
        }
        #endregion
    }
}
