using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Actions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{   
    /// <summary>
    /// Model class that represents a AssignationHistory
    /// </summary>
    [Serializable]
    public abstract class AssignationHistoryModelGenerated : MVCEntityModelBase
    {                        
        private AssignationHistoryItemModelValueNodeCollectionValueNode _items;		
		        /// <summary>
        /// AssignationHistoryItem's collection
        /// </summary>
        /// <value>The 'Items'.</value>
        public virtual AssignationHistoryItemModelValueNodeCollectionValueNode Items
        {
            get
            {
                return _items;
            }
            protected set
            {
                // Rewiring runs only when the collection actually changes, so assigning the same
                // instance again never adds a second subscription.
                if (_items != value)
                {
                    if (_items != null)                    
                    {
                        // Detach from the old collection first, so that items added to or removed
                        // from it later no longer rewrite this model's item links.
                        _items.AddedValueItem -= ItemsOnAddedValueItem;
                        _items.RemovedValueItem -= ItemsOnRemovedValueItem;
                    }
                                    
                    // The new collection may be null. In that case no handlers are attached, and
                    // adding or removing items no longer updates the link ids.
                    _items = value;  
                    
                    if (_items != null)
                    {
                        _items.AddedValueItem += ItemsOnAddedValueItem;
                        _items.RemovedValueItem += ItemsOnRemovedValueItem;
                    }
                }
            }
        }


        private void ItemsOnRemovedValueItem(AssignationHistoryItemModelValueNode childNode)
        {                            
            // A removed item loses its link, so it no longer points at this history.
            childNode.Value.AssignationHistoryItemsId.Value = null;         
        }
        
        private void ItemsOnAddedValueItem(AssignationHistoryItemModelValueNode childNode)
        {                            
            // Each added item takes this model's current Id. If Id changes later, items that are
            // already linked keep the old value.
            childNode.Value.AssignationHistoryItemsId.Value = this.Id.Value;         
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _uniqueIdentifier;		
		        /// <summary>
        /// Unique identifier of the model instance.
        /// </summary>
        /// <value>The 'UniqueIdentifier'.</value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier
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

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _contractDetailAssignationHistoryId;		
		        /// <summary>
        /// Identifier of the related contract detail assignation history.
        /// </summary>
        /// <value>The 'ContractDetailAssignationHistoryId'.</value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode ContractDetailAssignationHistoryId
        {
            get
            {
                return _contractDetailAssignationHistoryId;
            }
            protected set
            {
                _contractDetailAssignationHistoryId = value;
            }
        }

        /// <summary>
        /// Indicates whether current instance is modified and should be persisted to the underlying storage.
        /// </summary>
        /// <value></value>
        public override bool IsDirty
        {
            get
            {
                // This reads the backing fields directly and expects all three to be non-null. The
                // constructor sets them, but a null assigned to Items later makes this throw.
                return base.IsDirty || this._items.IsDirty || this._uniqueIdentifier.IsDirty || this._contractDetailAssignationHistoryId.IsDirty;
            }
        }     
        public AssignationHistoryModelGenerated()
        {
            // Items is assigned through the setter, so the add and remove handlers are attached
            // from construction onward.
            Items = new AssignationHistoryItemModelValueNodeCollectionValueNode();
            // Each value node is registered as a child of the model, which lets the tree-level
            // operations reach it.
            this.AddChildNode(Items);  
            UniqueIdentifier = new StringValueNode();
            this.AddChildNode(UniqueIdentifier);  
            ContractDetailAssignationHistoryId = new Int64ValueNode();
            this.AddChildNode(ContractDetailAssignationHistoryId);  
            // The validator's OnValidate always returns true, so it accepts every model.
            Validator = new AssignationHistoryModelValidator();		
        }
        
        /// <summary>
        /// Creates a deep copy of current entity node, including all child nodes.
        /// Result will not be marked as new or updated.
        /// </summary>
        /// <returns>Cloned entity node.</returns>
        public override object Clone()
        {
            // A plain Clone keeps the same Id and does not mark the copy as new.
            return Clone(false);    
        }
        
        /// <summary>
        /// Creates a clone of instance.
        /// </summary>
        /// <param name="markAsNew">Is new instance in a model graph?</param>
        /// <returns>Cloned instance</returns>
        public virtual AssignationHistoryModel Clone(bool markAsNew)
        {
            var target = new AssignationHistoryModel();
            
             // When the source has no items, the target keeps the empty collection created by its
             // constructor.
             if (this.Items.HasValue && this.Items.Value.ChildNodesCount > 0)
			{
                // A fresh node container is created so the copy shares no item list with the
                // source.
                target.Items.Value = new NodeBase<AssignationHistoryItemModelValueNode>();
                
				foreach (var node in this.Items.Value)
				{
					// Each item is cloned with the same markAsNew flag, so marking the parent as
					// new also marks every item as new.
					target.Items.Value.AddChildNode(new AssignationHistoryItemModelValueNode(node.Value.Clone(markAsNew)));
				}
			} 
        
            // The Id is copied first and is replaced below when the copy is marked as new.
            target.Id.Value = this.Id.Value; 
        
            target.UniqueIdentifier.Value = this.UniqueIdentifier.Value; 
        
            target.ContractDetailAssignationHistoryId.Value = this.ContractDetailAssignationHistoryId.Value; 
                                                                 
            if (markAsNew)
            {
                target.MarkNew();
                // Here the copy gets a generated Id instead of the source's. Items were cloned
                // while Id still held the copied value.
                target.Id = GenerateRandomId();                
            }
            
            return target;
        }        
    }        
 	
    /// <summary>
    ///  Model validator class. Contains validation of the model and it's properties.
    /// </summary>
    [Serializable]
    public abstract class AssignationHistoryModelValidatorGenerated : NodeValidator<AssignationHistoryModel>
    {        
        /// <summary>Determines whether specified model instance is valid.</summary>
        /// <returns>Returns true if node is valid or false otherwise.</returns>
        protected override bool OnValidate(AssignationHistoryModel node)
        {
            bool isValid = true;                                  
            return isValid;                                                	
        }			
    }
    
    /// <summary>
    /// Value node that holds a AssignationHistoryModel.
    /// </summary>
    [Serializable]
    public abstract class AssignationHistoryModelValueNodeGenerated : MVCEntityModelValueNodeBase<AssignationHistoryModel>
    {  
        public AssignationHistoryModelValueNodeGenerated()
        {

        }
        
        public AssignationHistoryModelValueNodeGenerated(AssignationHistoryModel value): base(value)
        {
            
        }
    }
    
    /// <summary>
    /// Collection of AssignationHistoryModel nodes.
    /// </summary>
    [Serializable]
    public abstract class AssignationHistoryModelCollectionGenerated : NodeBase<AssignationHistoryModel>
    {                 
    }
    
    /// <summary>
    /// Value node that holds a collection of AssignationHistoryModel value nodes.
    /// </summary>
    [Serializable]
    public abstract class AssignationHistoryModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<AssignationHistoryModelValueNode, AssignationHistoryModel>
    {                 
    }
}
