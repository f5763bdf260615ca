/*
 * Defines the generated base types for a business event box entity. The model holds an address
 * string node and an event box type node, registers both as child nodes and combines their dirty
 * state with its own. Clone copies both values and the Id, and can give the copy a new random id.
 * The file also holds a validator base with no checks, plus value-node and collection bases built
 * on the framework's node types.
 */
using AlneDex.CommonBusiness.Mvc.Events.Validators;
using System;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    [Serializable()]
    public abstract class BusinessEventBoxModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _address;
        private EventBoxTypeValueNode _eventBoxType;

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Address
        {
            get { return _address; }
            protected set { _address = value; }
        }
        public virtual EventBoxTypeValueNode EventBoxType
        {
            get { return _eventBoxType; }
            protected set { _eventBoxType = value; }
        }
        /// <summary>
        /// True when the base entity or either child node is dirty. Both fields are assigned in the
        /// constructor.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || _address.IsDirty
                    || _eventBoxType.IsDirty;
            }
        }
        public BusinessEventBoxModelGenerated()
            : base()
        {
            this.Address = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            // Each node is registered as a child right after it is created, so the tree holds the
            // same instances that the properties return.
            this.AddChildNode(this.Address);
            this.EventBoxType = new EventBoxTypeValueNode();
            this.AddChildNode(this.EventBoxType);

            // Every instance gets its own validator, set in the constructor.
            this.Validator = new BusinessEventBoxModelValidator();
        }

        public override object Clone()
        {
            return this.Clone(false);
        }

        /// <summary>
        /// Creates the concrete BusinessEventBoxModel and copies the address, box type and Id
        /// values into it.
        /// </summary>
        public virtual BusinessEventBoxModel Clone(bool markAsNew)
        {
            var clone = new BusinessEventBoxModel();
            clone.Address.Value = this.Address.Value;
            clone.EventBoxType.Value = this.EventBoxType.Value;
            clone.Id.Value = this.Id.Value;
            if (markAsNew)
            {
                // With markAsNew, the clone is marked new and its Id node is replaced by
                // GenerateRandomId, so the copied Id above is dropped.
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }
            return clone;
        }
    }
    
    
    [Serializable()]
    public abstract class BusinessEventBoxModelValidatorGenerated : NodeValidator<BusinessEventBoxModel>
    {
        /// <summary>
        /// No checks are made, so validation always succeeds.
        /// </summary>
        protected override bool OnValidate(BusinessEventBoxModel node)
        {
            bool allCheked = true;
            
            return allCheked;
        }
    }
    
    
    [Serializable()]
    public abstract class BusinessEventBoxModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<BusinessEventBoxModel>
    {
        
        public BusinessEventBoxModelValueNodeGenerated()
            : base()
        {
        }
        public BusinessEventBoxModelValueNodeGenerated(BusinessEventBoxModel value)
            : base(value)
        {
        }
    }
    
    
    [Serializable()]
    public abstract class BusinessEventBoxModelCollectionGenerated : NodeBase<BusinessEventBoxModel>
    {
    }
    
    
    [Serializable()]
    public abstract class BusinessEventBoxModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<BusinessEventBoxModelValueNode, BusinessEventBoxModel>
    {
    }
}
