/*
 * Models one entry in a list of companies interested in a published procedure: an order number, a
 * company code, two flags, a date and a list-items id, held as value nodes under
 * MVCEntityModelBase. The constructor creates and registers the six nodes and attaches the
 * validator, and IsDirty combines the base flag with each of them. The two Clone methods copy node
 * values, not node objects, into a new model. A plain copy keeps the id; a copy marked new gets a
 * fresh random id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Serialization.Serializers;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary> (Generated) </summary>
	[Serializable]
    public abstract class PublishedProcedureInterestedListItemModelGenerated: MVCEntityModelBase
    {
        
        /// <summary> (Generated) </summary>
        private Int32ValueNode _order;
        /// <summary> (Generated) </summary>
        private StringValueNode _companyCode;
        /// <summary> (Generated) </summary>
        private BooleanValueNode _confirmedInterestInReplying;
        /// <summary> (Generated) </summary>
        private BooleanValueNode _excludedByBuyer;
        /// <summary> (Generated) </summary>
        private DateTimeValueNode _interestInReplyingDate;
        /// <summary> (Generated) </summary>
        private Int64ValueNode _publishedProcedureInterestedListItemsId;

        /// <summary> (Generated) </summary>
        public virtual Int32ValueNode Order
        {
            get
            {
                return _order;
            }
            // Only subclasses may swap the node. A swapped node is not added as a child, and a
            // null one makes IsDirty throw NullReferenceException.
            protected set
            {
                _order = value;
            }
        }
		
        /// <summary> (Generated) </summary>
        public virtual StringValueNode CompanyCode
        {
            get
            {
                return _companyCode;
            }
            protected set
            {
                _companyCode = value;
            }
        }
		
        /// <summary> (Generated) </summary>
        public virtual BooleanValueNode ConfirmedInterestInReplying
        {
            get
            {
                return _confirmedInterestInReplying;
            }
            protected set
            {
                _confirmedInterestInReplying = value;
            }
        }
		
        /// <summary> (Generated) </summary>
        public virtual BooleanValueNode ExcludedByBuyer
        {
            get
            {
                return _excludedByBuyer;
            }
            protected set
            {
                _excludedByBuyer = value;
            }
        }
		
        /// <summary> (Generated) </summary>
        public virtual DateTimeValueNode InterestInReplyingDate
        {
            get
            {
                return _interestInReplyingDate;
            }
            protected set
            {
                _interestInReplyingDate = value;
            }
        }
		
        /// <summary> (Generated) </summary>
        public virtual Int64ValueNode PublishedProcedureInterestedListItemsId
        {
            get
            {
                return _publishedProcedureInterestedListItemsId;
            }
            protected set
            {
                _publishedProcedureInterestedListItemsId = value;
            }
        }
		
        /// <summary> (Generated) </summary>
        public override bool IsDirty
        {
            get
            {
                // Id is not among these flags, so only base.IsDirty can reflect a change to it.
                return base.IsDirty
 || _order.IsDirty
 || _companyCode.IsDirty
 || _confirmedInterestInReplying.IsDirty
 || _excludedByBuyer.IsDirty
 || _interestInReplyingDate.IsDirty
 || _publishedProcedureInterestedListItemsId.IsDirty
                    ;
            }
        }
		
        /// <summary> (Generated) </summary>
        public PublishedProcedureInterestedListItemModelGenerated(): base()
        {
            // Order is the only 32-bit number; the id uses Int64ValueNode. Each node goes through
            // its virtual property before AddChildNode, so subclass getters decide what is
            // registered.
            Order = new Int32ValueNode();
            this.AddChildNode(Order);
            
            CompanyCode = new StringValueNode();
            this.AddChildNode(CompanyCode);
            
            ConfirmedInterestInReplying = new BooleanValueNode();
            this.AddChildNode(ConfirmedInterestInReplying);
            
            ExcludedByBuyer = new BooleanValueNode();
            this.AddChildNode(ExcludedByBuyer);
            
            InterestInReplyingDate = new DateTimeValueNode();
            this.AddChildNode(InterestInReplyingDate);
            
            PublishedProcedureInterestedListItemsId = new Int64ValueNode();
            this.AddChildNode(PublishedProcedureInterestedListItemsId);
            
            this.Validator = new PublishedProcedureInterestedListItemModelValidator();
        }
		
        /// <summary> (Generated) </summary>
        public override object Clone()
        {
            // The object-returning override makes a plain copy: same Id, not marked new.
            return this.Clone(false);
        }

        /// <summary> (Generated) </summary>
        public virtual PublishedProcedureInterestedListItemModel Clone(bool markAsNew)
        {
            // Values are copied one by one into the new model's own nodes rather than sharing node
            // objects. A field added to this model must also be copied here, or clones will lose
            // it.
            PublishedProcedureInterestedListItemModel newNode = new PublishedProcedureInterestedListItemModel();
            newNode.Order.Value = this.Order.Value;
            newNode.CompanyCode.Value = this.CompanyCode.Value;
            newNode.ConfirmedInterestInReplying.Value = this.ConfirmedInterestInReplying.Value;
            newNode.ExcludedByBuyer.Value = this.ExcludedByBuyer.Value;
            newNode.InterestInReplyingDate.Value = this.InterestInReplyingDate.Value;
            // Id comes from the base class and is copied too, so without markAsNew the clone
            // carries the source's identity.
            newNode.Id.Value = this.Id.Value;
            newNode.PublishedProcedureInterestedListItemsId.Value = this.PublishedProcedureInterestedListItemsId.Value;
            // With markAsNew true, the clone is flagged new first. Its Id, copied above, is then
            // replaced from GenerateRandomId, so it no longer matches the source's.
            if (markAsNew)
            {
                newNode.MarkNew();
                newNode.Id = MVCEntityModelBase.GenerateRandomId();
            }
            return newNode;
        }
    }
}
