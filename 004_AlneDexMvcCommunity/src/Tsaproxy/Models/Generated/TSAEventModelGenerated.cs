/*
 * Holds an event entity's Description and UniqueIdentifier as string value nodes, which the
 * constructor creates and registers as children before setting the validator. IsDirty combines
 * their dirty flags with the inherited flag. Clone copies the inherited Id and both strings into a
 * fresh TSAEventModel and can mark the copy as new.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    
    [Serializable()]
    public abstract class TSAEventModelGenerated : MVCEntityModelBase
    {
        private StringValueNode _description;
        private StringValueNode _uniqueIdentifier;
        public virtual StringValueNode Description
        {
            get
            {
                return _description;
            }
            protected set
            {
                _description = value;
            }
        }
        public virtual StringValueNode UniqueIdentifier
        {
            get
            {
                return _uniqueIdentifier;
            }
            protected set
            {
                _uniqueIdentifier = value;
            }
        }
        public override bool IsDirty
        {
            get
            {
                // Both fields are set only in the constructor, so a node added here must also be
                // created there, or this getter throws NullReferenceException.
                return base.IsDirty || _description.IsDirty || _uniqueIdentifier.IsDirty;
            }
        }
        public TSAEventModelGenerated()
        {
            Description = new StringValueNode();
            this.AddChildNode(Description);
            UniqueIdentifier = new StringValueNode();
            this.AddChildNode(UniqueIdentifier);
            Validator = new TSAEventModelValidator();
        }
        public override object Clone()
        {
            // Plain Clone keeps the Id, so the copy looks like the same entity.
            return Clone(false);
        }
        /// <summary>
        /// Only values are copied, not the nodes, so the copy's nodes are its own.
        /// </summary>
        public virtual TSAEventModel Clone(bool markAsNew)
        {
            TSAEventModel newEntity = new TSAEventModel();
            newEntity.Description.Value = this.Description.Value;
            newEntity.Id.Value = this.Id.Value;
            newEntity.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
            // With markAsNew, the Id just copied is replaced by GenerateRandomId's result, so the
            // copy does not share the source's Id.
            if (markAsNew)
            {
                newEntity.MarkNew();
                newEntity.Id = MVCEntityModelBase.GenerateRandomId();
            }
            return newEntity;
        }
    }
}
