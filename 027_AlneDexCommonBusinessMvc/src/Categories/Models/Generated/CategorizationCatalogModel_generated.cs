/*
 * Generated abstract bases for the catalog model and its companion types. The model holds three
 * value-node attributes, registers each one as a child node and reports itself dirty when the base
 * or any of those attributes is dirty. It clones itself by copying values into a new concrete
 * model. The companion bases supply a validator, a single-value node, a collection of models and a
 * collection of value nodes. The constructor must have run before IsDirty or Clone is used, since
 * both read the nodes it creates.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models.Generated
{
    /// <summary>
	/// CategorizationCatalogModel 
	///
	/// This model conatins all of the properties that all instances of CategorizationCatalog will have.
    /// </summary>
    [Serializable]
	public abstract class CategorizationCatalogModelGenerated : MVCEntityModelBase
    {
        #region private attribute backup fields

		/// <summary>
		/// These fields are assigned only in the constructor; IsDirty and Clone read them without a
		/// null check.
		/// </summary>
		private StringValueNode _metaModelUniqueName;
		private Int32ValueNode _catalogVersion;
		private BooleanValueNode _active;

		#endregion

		#region attribute properties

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

		public virtual BooleanValueNode Active
		{
			get
			{
				return _active;	
			}
			protected set
			{
				_active = value;
			}
		}

		#endregion
		#region dirty flag

		public override bool IsDirty
		{
			get
			{
				 // This throws a NullReferenceException if a derived class has set any of the
				 // three properties to null through its protected setter.
				 return base.IsDirty || _metaModelUniqueName.IsDirty || _catalogVersion.IsDirty || _active.IsDirty			;
            }
        }

		#endregion

		#region constructors
		
		/// <summary>
		/// Each attribute node is created and then added as a child, so the tree holds the same
		/// instance that the property returns. The concrete validator is attached last.
		/// </summary>
		public CategorizationCatalogModelGenerated ():base()
		{
			MetaModelUniqueName = new StringValueNode();
			AddChildNode(MetaModelUniqueName);
			
			CatalogVersion = new Int32ValueNode();
			AddChildNode(CatalogVersion);
			
			Active = new BooleanValueNode();
			AddChildNode(Active);
			
			Validator = new CategorizationCatalogModelValidator();
        }
        #endregion

		#region cloning

		public override object Clone()
		{
			// The parameterless clone keeps the copied Id and does not mark the copy as new.
			return Clone(false);
		}
		
		/// <summary>
		/// The copy gets its own new nodes, and only their Value is copied. With markAsNew true,
		/// the copy is marked new and its copied Id node is replaced by the result of
		/// GenerateRandomId, so it no longer shares the source's Id.
		/// </summary>
		public virtual CategorizationCatalogModel Clone(bool markAsNew)
		{
			var entity = new CategorizationCatalogModel();
			entity.MetaModelUniqueName.Value = MetaModelUniqueName.Value;
			entity.CatalogVersion.Value = CatalogVersion.Value;
			entity.Active.Value = Active.Value;
			entity.Id.Value = Id.Value;
			if (markAsNew)
			{
				entity.MarkNew();
				entity.Id = GenerateRandomId(); 
			}
			return entity;
		}
		
		#endregion
	}
    /// <summary>
	/// Represents validation rules for an instance of CategorizationCatalog.
    /// </summary>
    [Serializable]
	public abstract class CategorizationCatalogModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<CategorizationCatalogModel>
    {
		#region constructors
	
		protected CategorizationCatalogModelValidatorGenerated ():base()
		{
		}

		#endregion

		/// <summary>
		/// No rules are defined here. The method returns true for any node, so validation always
		/// passes unless a derived class overrides it.
		/// </summary>
		protected override bool OnValidate(CategorizationCatalogModel node)
		{
			bool isValid = true;

			return isValid;
		}
	}
    /// <summary>
    /// Represents single instance category item value node in the hierachy tree 
	/// </summary>
    [Serializable]
	public abstract class CategorizationCatalogModelValueNodeGenerated : MVCEntityModelValueNodeBase<CategorizationCatalogModel>
    {
		#region constructors
	
		public CategorizationCatalogModelValueNodeGenerated ():base()
		{
        }

		public CategorizationCatalogModelValueNodeGenerated (CategorizationCatalogModel value)
			: base(value)
		{
		}

		#endregion
    }
    /// <summary>
    /// Represents a collection of CategorizationCatalogs in the hierachy tree
    /// </summary>
    [Serializable]
	public abstract class CategorizationCatalogModelCollectionGenerated : NodeBase<CategorizationCatalogModel>
    {
		#region constructors
	
		protected CategorizationCatalogModelCollectionGenerated ():base()
		{
        }
	    #endregion
	}

    /// <summary>
    /// Represents a collection of collections of CategorizationCatalogList items in the hierachy tree
    /// </summary>
    [Serializable]
	public abstract class CategorizationCatalogModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CategorizationCatalogModelValueNode, CategorizationCatalogModel>
    {
		#region constructors
	
		/// <summary>
		/// Holds CategorizationCatalogModelValueNode items typed to CategorizationCatalogModel; its
		/// behavior comes from the base class.
		/// </summary>
		protected CategorizationCatalogModelValueNodeCollectionValueNodeGenerated ():base()
		{
        }
	    #endregion
	}
}
