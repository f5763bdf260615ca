/*
 * Holds one categorization item as a tree of value nodes and tracks whether any of them has
 * changed. The constructor creates every node, registers each one as a child of this model and
 * attaches the validator. IsDirty reads every backing field, so it depends on the constructor
 * having filled them all. The Items setter subscribes to that collection's add and remove events
 * so each child's CategorizationItemItemsId follows its parent. Clone copies every value and
 * recursively clones the children of the four collection nodes.
 */
using System;
using AlneDex.CommonBusiness.Mvc.Base.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Base.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Models.Generated;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Translations;
using AlneDex.CommonBusiness.Services.Contracts.ValueValidation;
using AlneDex.CommonBusiness.Services.Contracts.Reference;
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using Fenlalio.CommonLibrary.Common.QueryParameters;
using Fenlalio.CommonLibrary.Services.Contracts.ManipulationRequest;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models.Generated
{
    /// <summary>
	/// Generated model for CategorizationItemModel.
	/// </summary>
	[Serializable]
    public abstract class CategorizationItemModelGenerated : MVCEntityModelBase, ICategorizationModel
    {
        /// <summary>
		/// Gets or sets the Identifier.
		/// </summary>
		public virtual StringValueNode Identifier
		{ 
			get { return this._identifier; }
			protected set { this._identifier = value; }
		}
		
		/// <summary>
		/// Gets or sets the CategoryTypeRefDataCode.
		/// </summary>
		public virtual StringValueNode CategoryTypeRefDataCode
		{ 
			get { return this._categoryTypeRefDataCode; }
			protected set { this._categoryTypeRefDataCode = value; }
		}
		
		/// <summary>
		/// Gets or sets the CategoryRefDataCode.
		/// </summary>
		public virtual StringValueNode CategoryRefDataCode
		{ 
			get { return this._categoryRefDataCode; }
			protected set { this._categoryRefDataCode = value; }
		}
		
		/// <summary>
		/// Gets or sets the CategoryRefDataVersion.
		/// </summary>
		public virtual StringValueNode CategoryRefDataVersion
		{ 
			get { return this._categoryRefDataVersion; }
			protected set { this._categoryRefDataVersion = value; }
		}
		
		/// <summary>
		/// Gets or sets the CategoryRefDataNorm.
		/// </summary>
		public virtual StringValueNode CategoryRefDataNorm
		{ 
			get { return this._categoryRefDataNorm; }
			protected set { this._categoryRefDataNorm = value; }
		}
		
		/// <summary>
		/// Gets or sets the Type.
		/// </summary>
		public virtual CategorizationItemTypeValueNode Type
		{ 
			get { return this._type; }
			protected set { this._type = value; }
		}
		
		/// <summary>
		/// Gets or sets the IsMain.
		/// </summary>
		public virtual BooleanValueNode IsMain
		{ 
			get { return this._isMain; }
			protected set { this._isMain = value; }
		}
		
		/// <summary>
		/// Gets or sets the Items.
		/// </summary>
		public virtual CategorizationItemModelValueNodeCollectionValueNode Items
		{ 
			get { return this._items; }
			// Handlers are moved from the old collection to the new one only when the instance
			// changes. Assigning the same collection again therefore does not subscribe twice,
			// which would run each handler twice. A collection that has been replaced no longer
			// rewrites the parent link of its children, and null is allowed on both sides.
			protected set {			
				if (this._items != value)
				{
                    if (this._items != null)
                    {
                        this._items.AddedValueItem -= this.ItemsOnAddedValueItem;
                        this._items.RemovedValueItem -= this.ItemsOnRemovedValueItem;
                    }
                    		
					this._items = value;
                    
                    if (this._items != null)
                    {
                        this._items.AddedValueItem += this.ItemsOnAddedValueItem;
                        this._items.RemovedValueItem += this.ItemsOnRemovedValueItem;
                    }
				}
			}
		}
        
        /// <summary>
        /// Clears the removed child's link to this item, so a child taken out of Items no longer
        /// carries this item's Id as its CategorizationItemItemsId.
        /// </summary>
        private void ItemsOnRemovedValueItem(CategorizationItemModelValueNode childNode)
        {
			childNode.Value.CategorizationItemItemsId.Value = null;
        }
        
        /// <summary>
        /// Copies this item's Id at the moment the child is added. For example, with Id 42 the
        /// child's CategorizationItemItemsId becomes 42. A later change to this item's Id is not
        /// passed on to children that were already added.
        /// </summary>
        private void ItemsOnAddedValueItem(CategorizationItemModelValueNode childNode)
        {
			childNode.Value.CategorizationItemItemsId.Value = this.Id.Value;
        }
			
		/// <summary>
		/// Gets or sets the ItemLabel.
		/// </summary>
		public virtual StringValueNode ItemLabel
		{ 
			get { return this._itemLabel; }
			protected set { this._itemLabel = value; }
		}
		
		/// <summary>
		/// Gets or sets the CategoryRefDataDescription.
		/// </summary>
		public virtual StringValueNode CategoryRefDataDescription
		{ 
			get { return this._categoryRefDataDescription; }
			protected set { this._categoryRefDataDescription = value; }
		}
		
		/// <summary>
		/// Gets or sets the SimpleNodes.
		/// </summary>
		public virtual CategorizationItemModelValueNodeCollectionValueNode SimpleNodes
		{ 
			get { return this._simpleNodes; }
			// Unlike Items, this setter attaches no handlers, so adding children here leaves their
			// CategorizationItemItemsId unchanged. The same holds for MultipleNodes and
			// ComplexNodes.
			protected set {			
				if (this._simpleNodes != value)
				{
					this._simpleNodes = value;
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the MultipleNodes.
		/// </summary>
		public virtual CategorizationItemModelValueNodeCollectionValueNode MultipleNodes
		{ 
			get { return this._multipleNodes; }
			protected set {			
				if (this._multipleNodes != value)
				{
					this._multipleNodes = value;
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the ComplexNodes.
		/// </summary>
		public virtual CategorizationItemModelValueNodeCollectionValueNode ComplexNodes
		{ 
			get { return this._complexNodes; }
			protected set {			
				if (this._complexNodes != value)
				{
					this._complexNodes = value;
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the IsSelected.
		/// </summary>
		public virtual BooleanValueNode IsSelected
		{ 
			get { return this._isSelected; }
			protected set { this._isSelected = value; }
		}
		
		/// <summary>
		/// Gets or sets the CategorizationItemItemsId.
		/// </summary>
		public virtual Int64ValueNode CategorizationItemItemsId
		{ 
			get { return this._categorizationItemItemsId; }
			protected set { this._categorizationItemItemsId = value; }
		}
		
		/// <summary>
		/// Gets or sets the CategorizationItemsId.
		/// </summary>
		public virtual Int64ValueNode CategorizationItemsId
		{ 
			get { return this._categorizationItemsId; }
			protected set { this._categorizationItemsId = value; }
		}
		
		/// <summary>
		/// The constructor gives each of these backing fields a fresh node. IsDirty dereferences
		/// all of them without a null check, so they must not be left null.
		/// </summary>
		private StringValueNode _identifier;
		private StringValueNode _categoryTypeRefDataCode;
		private StringValueNode _categoryRefDataCode;
		private StringValueNode _categoryRefDataVersion;
		private StringValueNode _categoryRefDataNorm;
		private CategorizationItemTypeValueNode _type;
		private BooleanValueNode _isMain;
		private CategorizationItemModelValueNodeCollectionValueNode _items;
		private StringValueNode _itemLabel;
		private StringValueNode _categoryRefDataDescription;
		private CategorizationItemModelValueNodeCollectionValueNode _simpleNodes;
		private CategorizationItemModelValueNodeCollectionValueNode _multipleNodes;
		private CategorizationItemModelValueNodeCollectionValueNode _complexNodes;
		private BooleanValueNode _isSelected;
		private Int64ValueNode _categorizationItemItemsId;
		private Int64ValueNode _categorizationItemsId;
		/// <inheritdoc />
		public override bool IsDirty
		{
		    get
		    {
		        // Evaluation stops at the first node that reports a change, so the base state is
		        // checked first. If a derived class sets any node to null through a protected
		        // setter, this getter throws a NullReferenceException instead of returning false.
		        return base.IsDirty || 
		            this._identifier.IsDirty || 
		            this._categoryTypeRefDataCode.IsDirty || 
		            this._categoryRefDataCode.IsDirty || 
		            this._categoryRefDataVersion.IsDirty || 
		            this._categoryRefDataNorm.IsDirty || 
		            this._type.IsDirty || 
		            this._isMain.IsDirty || 
		            this._items.IsDirty || 
		            this._itemLabel.IsDirty || 
		            this._categoryRefDataDescription.IsDirty || 
		            this._simpleNodes.IsDirty || 
		            this._multipleNodes.IsDirty || 
		            this._complexNodes.IsDirty || 
		            this._isSelected.IsDirty || 
		            this._categorizationItemItemsId.IsDirty || 
		            this._categorizationItemsId.IsDirty
		        ;
		    }
		}
        
		/// <summary>
		/// Sets all the node value types with default constructor and add them to
        /// child node of current node.
		/// </summary>
		public CategorizationItemModelGenerated()
		{
		    // Each node is created and then added as a child of this model so that it belongs to
		    // this tree. Assigning Items through its property also subscribes the new collection's
		    // add and remove handlers.
		    this.Identifier = new StringValueNode();
			this.AddChildNode(this.Identifier);
		    this.CategoryTypeRefDataCode = new StringValueNode();
			this.AddChildNode(this.CategoryTypeRefDataCode);
		    this.CategoryRefDataCode = new StringValueNode();
			this.AddChildNode(this.CategoryRefDataCode);
		    this.CategoryRefDataVersion = new StringValueNode();
			this.AddChildNode(this.CategoryRefDataVersion);
		    this.CategoryRefDataNorm = new StringValueNode();
			this.AddChildNode(this.CategoryRefDataNorm);
		    this.Type = new CategorizationItemTypeValueNode();
			this.AddChildNode(this.Type);
		    this.IsMain = new BooleanValueNode();
			this.AddChildNode(this.IsMain);
		    this.Items = new CategorizationItemModelValueNodeCollectionValueNode();
			this.AddChildNode(this.Items);
		    this.ItemLabel = new StringValueNode();
			this.AddChildNode(this.ItemLabel);
		    this.CategoryRefDataDescription = new StringValueNode();
			this.AddChildNode(this.CategoryRefDataDescription);
		    this.SimpleNodes = new CategorizationItemModelValueNodeCollectionValueNode();
			this.AddChildNode(this.SimpleNodes);
		    this.MultipleNodes = new CategorizationItemModelValueNodeCollectionValueNode();
			this.AddChildNode(this.MultipleNodes);
		    this.ComplexNodes = new CategorizationItemModelValueNodeCollectionValueNode();
			this.AddChildNode(this.ComplexNodes);
		    this.IsSelected = new BooleanValueNode();
			this.AddChildNode(this.IsSelected);
		    this.CategorizationItemItemsId = new Int64ValueNode();
			this.AddChildNode(this.CategorizationItemItemsId);
		    this.CategorizationItemsId = new Int64ValueNode();
			this.AddChildNode(this.CategorizationItemsId);
		    // The validator is assigned last, after every node it might inspect already exists.
		    this.Validator = new CategorizationItemModelValidator();
		}
        
	    /// <summary>
		/// Returns an independent clone of current model instance.
		/// </summary>
		/// <returns>Cloned object.</returns>
		public override object Clone()
		{
		    // The parameterless form keeps the source Id and does not mark the copy as new.
		    return this.Clone(false);
		}
        
        /// <summary>
		/// Returns an independent clone of current model instance.
		/// </summary>
        /// <param name="markAsNew">
        /// Indicates if this cloned object should have new id assigned and marked as new.
        /// </param>
		/// <returns>Cloned object.</returns>
		public virtual CategorizationItemModel Clone(bool markAsNew)
		{
		    // A new CategorizationItemModel already has its own empty nodes from its constructor.
		    // Only the values are copied into those nodes, so the copy shares no node instances
		    // with this model.
		    CategorizationItemModel clone = new CategorizationItemModel();
		    clone.Identifier.Value = this.Identifier.Value;
		    clone.CategoryTypeRefDataCode.Value = this.CategoryTypeRefDataCode.Value;
		    clone.CategoryRefDataCode.Value = this.CategoryRefDataCode.Value;
		    clone.CategoryRefDataVersion.Value = this.CategoryRefDataVersion.Value;
		    clone.CategoryRefDataNorm.Value = this.CategoryRefDataNorm.Value;
		    clone.Type.Value = this.Type.Value;
		    clone.IsMain.Value = this.IsMain.Value;
		    // A collection is copied only when it has a value and at least one child. Otherwise
		    // the clone keeps the empty collection node its constructor made. Each child is cloned
		    // with the same markAsNew flag, so the whole subtree is copied recursively. For
		    // example, two children with one grandchild each give three new models, all marked new
		    // when the flag is set.
		    if (this.Items.HasValue && this.Items.Value.ChildNodesCount > 0)
		    {
		        clone.Items.Value = new NodeBase<CategorizationItemModelValueNode>();
		        foreach (CategorizationItemModelValueNode childNode in this.Items.Value)
		        {
		            clone.Items.Value.AddChildNode(new CategorizationItemModelValueNode(childNode.Value.Clone(markAsNew)));
		        }
		    }
		    clone.ItemLabel.Value = this.ItemLabel.Value;
		    clone.CategoryRefDataDescription.Value = this.CategoryRefDataDescription.Value;
		    // The source Id is copied first. When markAsNew is true, it is replaced further down.
		    clone.Id.Value = this.Id.Value;
		    // The same copy rule as Items applies to SimpleNodes: a collection without a value or
		    // without children stays empty in the clone.
		    if (this.SimpleNodes.HasValue && this.SimpleNodes.Value.ChildNodesCount > 0)
		    {
		        clone.SimpleNodes.Value = new NodeBase<CategorizationItemModelValueNode>();
		        foreach (CategorizationItemModelValueNode childNode in this.SimpleNodes.Value)
		        {
		            clone.SimpleNodes.Value.AddChildNode(new CategorizationItemModelValueNode(childNode.Value.Clone(markAsNew)));
		        }
		    }
		    // MultipleNodes is copied the same way, with each child cloned recursively using the
		    // same flag.
		    if (this.MultipleNodes.HasValue && this.MultipleNodes.Value.ChildNodesCount > 0)
		    {
		        clone.MultipleNodes.Value = new NodeBase<CategorizationItemModelValueNode>();
		        foreach (CategorizationItemModelValueNode childNode in this.MultipleNodes.Value)
		        {
		            clone.MultipleNodes.Value.AddChildNode(new CategorizationItemModelValueNode(childNode.Value.Clone(markAsNew)));
		        }
		    }
		    // ComplexNodes is copied the same way, with each child cloned recursively using the
		    // same flag.
		    if (this.ComplexNodes.HasValue && this.ComplexNodes.Value.ChildNodesCount > 0)
		    {
		        clone.ComplexNodes.Value = new NodeBase<CategorizationItemModelValueNode>();
		        foreach (CategorizationItemModelValueNode childNode in this.ComplexNodes.Value)
		        {
		            clone.ComplexNodes.Value.AddChildNode(new CategorizationItemModelValueNode(childNode.Value.Clone(markAsNew)));
		        }
		    }
		    clone.IsSelected.Value = this.IsSelected.Value;
		    // The parent link is copied as a plain value, so the clone refers to the same parent
		    // Id as the source.
		    clone.CategorizationItemItemsId.Value = this.CategorizationItemItemsId.Value;
		    clone.CategorizationItemsId.Value = this.CategorizationItemsId.Value;
		    // When markAsNew is true, the clone is flagged as new. Its whole Id node is then
		    // replaced with a generated random one rather than having only its value changed.
		    // Children cloned in this call were already handled the same way in their own Clone
		    // calls.
		    if (markAsNew)
		    {
		        clone.MarkNew();
		        clone.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
		    }
		    return clone;
		}
		
		/// <summary>
		/// Explicit interface implementation; the public parameterless Clone returns object, so it
		/// is cast here.
		/// </summary>
		ICategorizationModel ICategorizationModel.Clone() 
		{
		    return (ICategorizationModel)this.Clone();
		}
		
		/// <summary>
		/// This explicit implementation forwards to the public overload, whose
		/// CategorizationItemModel result is returned as ICategorizationModel.
		/// </summary>
		ICategorizationModel ICategorizationModel.Clone(bool markAsNew) 
		{
		    return this.Clone(markAsNew);
		}
    }
}
