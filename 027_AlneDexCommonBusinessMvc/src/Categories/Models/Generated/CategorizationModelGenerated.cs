/*
 * Serializable MVC entity model for a categorization, with each field held as a value node that
 * the constructor registers as a child. The constructor also attaches a
 * CategorizationModelValidator. Items is the only collection that links its members back to the
 * model: an added item gets the model's Id and a removed item has that link cleared. IsDirty
 * reports a change in the base state or in any child node. Clone builds a new CategorizationModel,
 * deep-copies the non-empty item collections, and can make the copy a new entity with a fresh
 * random Id.
 */
using System;
using Fenlalio.CommonLibrary.Common.EntityTreeModel.Logic;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using AlneDex.CommonBusiness.Services.Contracts.Categories.Logic;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models.Generated
{
	[Serializable]
	public abstract class CategorizationModelGenerated : MVCEntityModelBase, ICategorizationModel, Fenlalio.CommonLibrary.MvcLib.Models.IMVCEntityModel, Fenlalio.CommonLibrary.MvcLib.Models.IMVCModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode
	{
		#region Fields
		private StringValueNode _metaModelUniqueName;
		private Int32ValueNode _catalogVersion;
		private CategorizationItemModelValueNodeCollectionValueNode _items;
		private CategorizationItemModelValueNodeCollectionValueNode _simpleNodes;
		private CategorizationItemModelValueNodeCollectionValueNode _multipleNodes;
		private CategorizationItemModelValueNodeCollectionValueNode _complexNodes;
		private BooleanValueNode _isSelected;
		#endregion

		public virtual StringValueNode MetaModelUniqueName
		{
			get 
			{ 
				return _metaModelUniqueName; 
			}
			protected set 
			{ 
				_metaModelUniqueName = value;
			}
		}
		
		public virtual Int32ValueNode CatalogVersion
		{
			get 
			{ 
				return _catalogVersion; 
			}
			protected set 
			{ 
				_catalogVersion = value;
			}
		}
		
		public virtual CategorizationItemModelValueNodeCollectionValueNode Items
		{
			get 
			{ 
				return _items;				
			}
			// Moves the add and remove handlers from the old collection to the new one, so a
			// replaced collection no longer rewrites its items' parent Id; assigning the same
			// instance does nothing, which avoids subscribing twice.
			protected set
			{
				if (_items != value)
				{
					if (_items != null)
					{
						_items.AddedValueItem -= ItemsOnAddedValueItem;
						_items.RemovedValueItem -= ItemsOnRemovedValueItem;
					}
					_items = value;
					if (_items != null)
					{
						_items.AddedValueItem += ItemsOnAddedValueItem;
						_items.RemovedValueItem += ItemsOnRemovedValueItem;
					}
				}
			}
		}
		
		/// <summary>
		/// Clears the item's link to this model when it leaves Items.
		/// </summary>
		private void ItemsOnRemovedValueItem(CategorizationItemModelValueNode childNode)
		{
			childNode.Value.CategorizationItemsId.Value = null;
		}

		/// <summary>
		/// Copies the model's Id at the moment of adding: with Id 5, an added item gets
		/// CategorizationItemsId 5, and this handler does not revisit it if the model's Id changes
		/// later.
		/// </summary>
		private void ItemsOnAddedValueItem(CategorizationItemModelValueNode childNode)
		{
			childNode.Value.CategorizationItemsId.Value = base.Id.Value;
		}
		
		public virtual CategorizationItemModelValueNodeCollectionValueNode SimpleNodes
		{
			get 
			{ 
				return _simpleNodes; 
			}
			// Unlike Items, these setters attach no handlers, so items in SimpleNodes,
			// MultipleNodes and ComplexNodes keep whatever CategorizationItemsId they already had.
			protected set 
			{ 
				if (_simpleNodes != value)
				{
					_simpleNodes = value;
				}
			}
		}
		
		public virtual CategorizationItemModelValueNodeCollectionValueNode MultipleNodes
		{
			get 
			{ 
				return _multipleNodes; 
			}
			protected set 
			{ 
				if (_multipleNodes != value)
				{
					_multipleNodes = value;
				}
			}
		}
		
		public virtual CategorizationItemModelValueNodeCollectionValueNode ComplexNodes
		{
			get 
			{ 
				return _complexNodes; 
			}
			protected set 
			{ 
				if (_complexNodes != value)
				{
					_complexNodes = value;
				}
			}
		}
		
		public virtual BooleanValueNode IsSelected
		{
			get 
			{ 
				return _isSelected; 
			}
			protected set 
			{ 
				_isSelected = value;
			}
		}
		
		#region Initialization
		/// <summary>
		/// Each node is created before AddChildNode, so no property is null after construction;
		/// IsDirty and Clone depend on that.
		/// </summary>
		public CategorizationModelGenerated()
		{
			MetaModelUniqueName = new StringValueNode();
			AddChildNode(MetaModelUniqueName);
			CatalogVersion = new Int32ValueNode();
			AddChildNode(CatalogVersion);
			Items = new CategorizationItemModelValueNodeCollectionValueNode();
			AddChildNode(Items);
			SimpleNodes = new CategorizationItemModelValueNodeCollectionValueNode();
			AddChildNode(SimpleNodes);
			MultipleNodes = new CategorizationItemModelValueNodeCollectionValueNode();
			AddChildNode(MultipleNodes);
			ComplexNodes = new CategorizationItemModelValueNodeCollectionValueNode();
			AddChildNode(ComplexNodes);
			IsSelected = new BooleanValueNode();
			AddChildNode(IsSelected);
			Validator = new CategorizationModelValidator();
		}
		#endregion
		
		/// <summary>
		/// Reads the fields directly, so it needs every field to be non-null, as the constructor
		/// leaves them; one dirty child makes the whole model dirty.
		/// </summary>
		public override bool IsDirty { 
			get 
			{
				return base.IsDirty || _metaModelUniqueName.IsDirty || _catalogVersion.IsDirty || _items.IsDirty || _simpleNodes.IsDirty || _multipleNodes.IsDirty || _complexNodes.IsDirty || _isSelected.IsDirty;
			}
		}
		
		/// <summary>
		/// Copies without calling MarkNew, so the copy keeps the source's Id value.
		/// </summary>
		public override object Clone()
		{
			return Clone(false);
		}

		public virtual CategorizationModel Clone(bool markAsNew)
		{
			CategorizationModel tempNode = new CategorizationModel();
			
			tempNode.MetaModelUniqueName.Value = MetaModelUniqueName.Value;
			tempNode.CatalogVersion.Value = CatalogVersion.Value;
			// An empty or valueless collection is skipped, which leaves the copy with the empty
			// node its own constructor created; otherwise each item is cloned with the same
			// markAsNew flag and wrapped in a new value node.
			if (Items.HasValue && Items.Value.ChildNodesCount > 0)
			{
				tempNode.Items.Value = new NodeBase<CategorizationItemModelValueNode>();
				foreach(var child in Items.Value)
				{
					tempNode.Items.Value.AddChildNode(new CategorizationItemModelValueNode(child.Value.Clone(markAsNew)));
				}
			}
				
			// The Id value is copied here and is replaced below only when markAsNew is set.
			tempNode.Id.Value = Id.Value;
			if (SimpleNodes.HasValue && SimpleNodes.Value.ChildNodesCount > 0)
			{
				tempNode.SimpleNodes.Value = new NodeBase<CategorizationItemModelValueNode>();
				foreach(var child in SimpleNodes.Value)
				{
					tempNode.SimpleNodes.Value.AddChildNode(new CategorizationItemModelValueNode(child.Value.Clone(markAsNew)));
				}
			}
				
			if (MultipleNodes.HasValue && MultipleNodes.Value.ChildNodesCount > 0)
			{
				tempNode.MultipleNodes.Value = new NodeBase<CategorizationItemModelValueNode>();
				foreach(var child in MultipleNodes.Value)
				{
					tempNode.MultipleNodes.Value.AddChildNode(new CategorizationItemModelValueNode(child.Value.Clone(markAsNew)));
				}
			}
				
			if (ComplexNodes.HasValue && ComplexNodes.Value.ChildNodesCount > 0)
			{
				tempNode.ComplexNodes.Value = new NodeBase<CategorizationItemModelValueNode>();
				foreach(var child in ComplexNodes.Value)
				{
					tempNode.ComplexNodes.Value.AddChildNode(new CategorizationItemModelValueNode(child.Value.Clone(markAsNew)));
				}
			}
				
			tempNode.IsSelected.Value = IsSelected.Value;
			// With markAsNew the copy is marked new and its Id node is replaced by
			// GenerateRandomId, which overrides the Id value copied above; the child clones
			// received the same flag.
			if (markAsNew)
			{
				tempNode.MarkNew();
				tempNode.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
			}
			return tempNode;
		}

		
		#region ICategorizationModel.Clone
		/// <summary>
		/// The explicit interface members forward to the public Clone overloads; the cast is needed
		/// because Clone() returns object.
		/// </summary>
		ICategorizationModel ICategorizationModel.Clone()
		{
			return (ICategorizationModel)Clone();
		}

		ICategorizationModel ICategorizationModel.Clone(Boolean markAsNew)
		{
			return Clone(markAsNew);
		}
		#endregion
	}
}
