/*
 * Generated base for the message timestamp balance model: an entity model with an attachment count
 * and two string collections, each created and registered as a child node in the constructor.
 * Dirty tracking combines the base flag with the flag of each of the three child nodes. Cloning
 * builds a new concrete MessageTimestampBalanceObjectModel, copies the count, the collection items
 * and the Id, and can mark the copy new with a fresh Id. The explicit interface members send
 * ITimestampBalanceObjectModel callers through the same clone logic.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Tsaproxy;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    [Serializable]
    public abstract class MessageTimestampBalanceObjectModelGenerated
        : MVCEntityModelBase,
        ITimestampBalanceObjectModel
    {
        #region Properties

        private Int32ValueNode _numberOfAttachments;
        public virtual Int32ValueNode NumberOfAttachments
        {
            get
            {
                return _numberOfAttachments;
            }
            protected set
            {
                _numberOfAttachments = value;
            }
        }

        private StringValueNodeCollection _uniqueIdentifiers;
        public virtual StringValueNodeCollection UniqueIdentifiers
        {
            get
            {
                return _uniqueIdentifiers;
            }
            protected set
            {
                _uniqueIdentifiers = value;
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
                _tSAEvents = value;
            }
        }

        /// <summary>
        /// True when the base model or any of the three child nodes reports a change; a property
        /// added to this class is not tracked unless it is also added here.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                    NumberOfAttachments.IsDirty ||
                    UniqueIdentifiers.IsDirty ||
                    TSAEvents.IsDirty;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Each node is created and then registered with AddChildNode so the model tree holds it;
        /// the three properties are non-null once the constructor ends, which IsDirty and Clone
        /// rely on when they read them without checks.
        /// </summary>
        public MessageTimestampBalanceObjectModelGenerated()
        {
            this.NumberOfAttachments = new Int32ValueNode();
            this.AddChildNode(this.NumberOfAttachments);
            
            this.UniqueIdentifiers = new StringValueNodeCollection();
            this.AddChildNode(this.UniqueIdentifiers);
            
            this.TSAEvents = new StringValueNodeCollection();
            this.AddChildNode(this.TSAEvents);
            

            // Attaches the validator whose OnValidate is run for this model type.
            base.Validator = new MessageTimestampBalanceObjectModelValidator();
        }

        #endregion

        #region Methods
        /// <summary>
        /// Passes markAsNew as false, so the object-level copy keeps the source Id and is not
        /// marked new.
        /// </summary>
        public override Object Clone()
        {
            return this.Clone(false);
        }

        public virtual MessageTimestampBalanceObjectModel Clone(bool markAsNew)
        {
            var clone = new MessageTimestampBalanceObjectModel();

            clone.NumberOfAttachments.Value = this.NumberOfAttachments.Value;

            // A collection with no value or no items is skipped, leaving the clone's collection as
            // its own constructor made it; otherwise a new NodeBase is filled with each item node
            // of the source. The same rule applies to TSAEvents below.
            if (this.UniqueIdentifiers.HasValue && this.UniqueIdentifiers.Value.ChildNodesCount > 0)
            {
                clone.UniqueIdentifiers.Value = new NodeBase<StringValueNode>();
                foreach (var item in this.UniqueIdentifiers.Value)
                {
                    clone.UniqueIdentifiers.Value.AddChildNode(item);
                }
            }

            if (this.TSAEvents.HasValue && this.TSAEvents.Value.ChildNodesCount > 0)
            {
                clone.TSAEvents.Value = new NodeBase<StringValueNode>();
                foreach (var item in this.TSAEvents.Value)
                {
                    clone.TSAEvents.Value.AddChildNode(item);
                }
            }

            // The Id is copied even when markAsNew is true and then replaced below, so a markAsNew
            // clone ends with the generated Id while the source keeps its own.
            clone.Id.Value = this.Id.Value;

            if (markAsNew)
            {
                // Marking the clone new matters because Persist branches on IsNew to choose
                // between a create and an update request.
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }

            return clone;
        }
        #endregion

        #region ITimestampBalanceObjectModel Members

        /// <summary>
        /// The object clone is always a MessageTimestampBalanceObjectModel, so the cast to the
        /// interface succeeds.
        /// </summary>
        ITimestampBalanceObjectModel ITimestampBalanceObjectModel.Clone()
        {
            return (ITimestampBalanceObjectModel)this.Clone();
        }

        ITimestampBalanceObjectModel ITimestampBalanceObjectModel.Clone(bool markAsNew)
        {
            return this.Clone(markAsNew);
        }

        #endregion ITimestampBalanceObjectModel Members
    }
}
