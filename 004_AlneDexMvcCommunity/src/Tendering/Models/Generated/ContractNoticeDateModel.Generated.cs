/*
 * Generated abstract base for the date model, holding its data as value nodes beside the inherited
 * Id. The constructor creates every node, registers each with AddChildNode and then attaches the
 * date validator. IsDirty reports a change when the inherited flag or any node's flag is set.
 * Clone builds a fresh concrete model, whose constructor has already created its own nodes, and
 * copies each node's Value into it. It can optionally mark the copy as new with a generated Id.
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

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Abstract, so instances are always the concrete ContractNoticeDateModel; Clone depends on
    /// that to build its copy.
    /// </summary>
    [Serializable()]
    public abstract class ContractNoticeDateModelGenerated: MVCEntityModelBase
    {
        
        #region Node properties
        
        /// <summary>
        /// Key node kept alongside Label. Like every node here, it is set once in the constructor
        /// and replaceable only through the protected setter.
        /// </summary>
        private StringValueNode _labelTranslatorKey;
        public virtual StringValueNode LabelTranslatorKey
        {
            get {
                return _labelTranslatorKey;
            }
            // Protected, so only this class and subclasses can swap the node. IsDirty and Clone
            // dereference the field, so it must never be set to null.
            protected set {
                _labelTranslatorKey = value;
            }
        }
        
        private DateTimeValueNode _selectedDateTime;
        /// <summary>
        /// The date and time of the specified date.
        /// </summary>
        public virtual DateTimeValueNode SelectedDateTime
        {
            get {
                return _selectedDateTime;
            }
            protected set {
                _selectedDateTime = value;
            }
        }
        
        private Int32ValueNode _order;
        /// <summary>
        /// The order of the date (using to differentiate if there are more - eg submission and opening dates).
        /// </summary>
        public virtual Int32ValueNode Order
        {
            get {
                return _order;
            }
            protected set {
                _order = value;
            }
        }
        
        private DateTypeValueNode _type;
        /// <summary>
        /// The type of the date.
        /// </summary>
        public virtual DateTypeValueNode Type
        {
            get {
                return _type;
            }
            protected set {
                _type = value;
            }
        }
        
        private BooleanValueNode _showInContractNotice;
        /// <summary>
        /// If this date will be shown in the contract notice.
        /// </summary>
        public virtual BooleanValueNode ShowInContractNotice
        {
            get {
                return _showInContractNotice;
            }
            protected set {
                _showInContractNotice = value;
            }
        }
        
        private Int32ValueNode _openingEnvelopeIndex;
        /// <summary>
        /// The index of the opening envelope in the contract notice.
        /// </summary>
        public virtual Int32ValueNode OpeningEnvelopeIndex
        {
            get {
                return _openingEnvelopeIndex;
            }
            protected set {
                _openingEnvelopeIndex = value;
            }
        }
        
        private StringValueNode _requestUniqueName;
        /// <summary>
        /// The unique name of the request in the notice.
        /// </summary>
        public virtual StringValueNode RequestUniqueName
        {
            get {
                return _requestUniqueName;
            }
            protected set {
                _requestUniqueName = value;
            }
        }
        
        private StringValueNode _label;
        /// <summary>
        /// The label of the date.
        /// </summary>
        public virtual StringValueNode Label
        {
            get {
                return _label;
            }
            protected set {
                _label = value;
            }
        }
        
        private Int64ValueNode _contractNoticeScheduleId;
        /// <summary>
        /// The ID of the parent schedule entry, if this is a generic sub date.
        /// </summary>
        public virtual Int64ValueNode ContractNoticeScheduleId
        {
            get {
                return _contractNoticeScheduleId;
            }
            protected set {
                _contractNoticeScheduleId = value;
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
                // Evaluated left to right with short-circuiting: stops at the first dirty flag
                // found, and reads every node only when none is dirty. A null node field would
                // throw here.
                return
                    base.IsDirty || _labelTranslatorKey.IsDirty ||_selectedDateTime.IsDirty ||_order.IsDirty ||_type.IsDirty ||_showInContractNotice.IsDirty ||_openingEnvelopeIndex.IsDirty ||_requestUniqueName.IsDirty ||_label.IsDirty ||_contractNoticeScheduleId.IsDirty;
            }
        }
        
        /// <summary>
        /// Each node must exist before it is registered. Register every node added here with
        /// AddChildNode and add it to IsDirty and Clone, or changes to it will go untracked or
        /// uncopied.
        /// </summary>
        public ContractNoticeDateModelGenerated()
        {
            
            LabelTranslatorKey = new StringValueNode();
            this.AddChildNode(LabelTranslatorKey);
            SelectedDateTime = new DateTimeValueNode();
            this.AddChildNode(SelectedDateTime);
            Order = new Int32ValueNode();
            this.AddChildNode(Order);
            Type = new DateTypeValueNode();
            this.AddChildNode(Type);
            ShowInContractNotice = new BooleanValueNode();
            this.AddChildNode(ShowInContractNotice);
            OpeningEnvelopeIndex = new Int32ValueNode();
            this.AddChildNode(OpeningEnvelopeIndex);
            RequestUniqueName = new StringValueNode();
            this.AddChildNode(RequestUniqueName);
            Label = new StringValueNode();
            this.AddChildNode(Label);
            ContractNoticeScheduleId = new Int64ValueNode();
            this.AddChildNode(ContractNoticeScheduleId);
            // Assigned after all child nodes exist; the validator's OnValidate performs no checks.
            this.Validator = new ContractNoticeDateModelValidator();
        }
        
        #region clone stuff
        
        /// <summary>
        /// Object-typed clone keeps the source Id, so the copy stands for the same entity.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }
        
        /// <summary>
        /// Builds a new ContractNoticeDateModel, whose constructor has already created all its
        /// nodes, so each Value assignment lands in an existing node. For example, Clone(false) on
        /// a model with Order 2 gives a copy with Order 2 and the same Id value. Clone(true) gives
        /// Order 2 too, but the copy is marked new and gets a generated Id.
        /// </summary>
        public virtual ContractNoticeDateModel Clone(bool markAsNew)
        {
            ContractNoticeDateModel clone = new ContractNoticeDateModel();
            clone.LabelTranslatorKey.Value = this.LabelTranslatorKey.Value;
            clone.SelectedDateTime.Value = this.SelectedDateTime.Value;
            clone.Order.Value = this.Order.Value;
            clone.Type.Value = this.Type.Value;
            clone.ShowInContractNotice.Value = this.ShowInContractNotice.Value;
            clone.OpeningEnvelopeIndex.Value = this.OpeningEnvelopeIndex.Value;
            clone.RequestUniqueName.Value = this.RequestUniqueName.Value;
            clone.Label.Value = this.Label.Value;
            // Id comes from MVCEntityModelBase and is copied like the other nodes, so a plain
            // clone shares the source's identity.
            clone.Id.Value = this.Id.Value;
            clone.ContractNoticeScheduleId.Value = this.ContractNoticeScheduleId.Value;
            if (markAsNew)
            {
                clone.MarkNew();
                // Runs after MarkNew and replaces the Id node itself, not only its Value, so the
                // Id.Value copied above is discarded for new copies.
                clone.Id = MVCEntityModelBase.GenerateRandomId();
            }
            return clone;
        }
        #endregion
    }
}
