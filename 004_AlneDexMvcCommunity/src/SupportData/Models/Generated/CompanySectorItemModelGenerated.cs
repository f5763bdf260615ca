/*
 * Defines the node tree behind a company sector item: seven value nodes held in private fields and
 * exposed through virtual properties with protected setters. The constructor creates every node,
 * registers each as a child of the model and attaches a CompanySectorItemModelValidator. IsDirty
 * folds the base flag together with every node's flag. Clone copies node values into a new
 * CompanySectorItemModel, optionally turning the copy into a new entity with a random Id.
 */
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [global::System.Serializable]
    public abstract class CompanySectorItemModelGenerated : MVCEntityModelBase, ISupportDataItemModel
    {
		#region Nodes

		/// <summary>
		/// Each protected setter writes the matching private field, and IsDirty reads those fields
		/// directly. A node swapped in through a setter is therefore the one whose dirty flag
		/// counts.
		/// </summary>
		private MultiLanguageStringValueNode _description;
		public virtual MultiLanguageStringValueNode Description
		{
			get
			{
				return this._description;
			}
			protected set
			{
				_description = value;
			}
		}
		private StringValueNode _externalID;
		public virtual StringValueNode ExternalID
		{
			get
			{
				return this._externalID;
			}
			protected set
			{
				_externalID = value;
			}
		}
		private BooleanValueNode _disabled;
		public virtual BooleanValueNode Disabled
		{
			get
			{
				return this._disabled;
			}
			protected set
			{
				_disabled = value;
			}
		}
		private StringValueNode _mappingID;
		public virtual StringValueNode MappingID
		{
			get
			{
				return this._mappingID;
			}
			protected set
			{
				_mappingID = value;
			}
		}
		private StringValueNode _uniqueIdentifier;
		public virtual StringValueNode UniqueIdentifier
		{
			get
			{
				return this._uniqueIdentifier;
			}
			protected set
			{
				_uniqueIdentifier = value;
			}
		}
		private Int64ValueNode _parentId;
		public virtual Int64ValueNode ParentId
		{
			get
			{
				return this._parentId;
			}
			protected set
			{
				_parentId = value;
			}
		}
		private StringValueNode _defaultLanguage;
		public virtual StringValueNode DefaultLanguage
		{
			get
			{
				return this._defaultLanguage;
			}
			protected set
			{
				_defaultLanguage = value;
			}
		}
		/// <summary>
		/// True when the base reports dirty or any of the seven nodes does, and the || chain stops
		/// at the first dirty one. Every field must be non-null here, which the constructor
		/// guarantees.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty
				|| this._description.IsDirty
				|| this._externalID.IsDirty
				|| this._disabled.IsDirty
				|| this._mappingID.IsDirty
				|| this._uniqueIdentifier.IsDirty
				|| this._parentId.IsDirty
				|| this._defaultLanguage.IsDirty;
			}
		}
		#endregion

        /// <summary>
        /// Each node is created and immediately passed to AddChildNode, so the model's children are
        /// exactly the seven property nodes. The validator is attached last.
        /// </summary>
        public CompanySectorItemModelGenerated()
		{
			this.Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode();
			this.AddChildNode(this.Description);
			this.ExternalID = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.ExternalID);
			this.Disabled = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.Disabled);
			this.MappingID = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.MappingID);
			this.UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.UniqueIdentifier);
			this.ParentId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(this.ParentId);
			this.DefaultLanguage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.DefaultLanguage);

            this.Validator = new AlneDex.Mvc.Community.SupportData.Models.CompanySectorItemModelValidator();
		}

		#region ICloneable members
        /// <summary>
        /// The parameterless Clone calls Clone(false), so the copy keeps the original Id and is not
        /// marked new.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }
		public virtual CompanySectorItemModel Clone(bool markAsNew)
		{
			// The copy is built through CompanySectorItemModel's constructor, so it owns fresh
			// nodes, and only each node's Value is carried across, Id included.
			CompanySectorItemModel clone = new CompanySectorItemModel();
			(clone.Id).Value = (this.Id).Value;
			(clone.Description).Value = (this.Description).Value;
			(clone.ExternalID).Value = (this.ExternalID).Value;
			(clone.Disabled).Value = (this.Disabled).Value;
			(clone.MappingID).Value = (this.MappingID).Value;
			(clone.UniqueIdentifier).Value = (this.UniqueIdentifier).Value;
			(clone.ParentId).Value = (this.ParentId).Value;
			(clone.DefaultLanguage).Value = (this.DefaultLanguage).Value;
			// Example: cloning a model whose Id holds 42 with markAsNew false yields Id 42. With
			// true, the clone is marked new and its Id is replaced with the result of
			// GenerateRandomId after the values were copied, so 42 is dropped.
			if (markAsNew)
			{
				clone.MarkNew();
                clone.Id = global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
            }
			return clone;
		}
        /// <summary>
        /// Both explicit ISupportDataItemModel members forward to the public Clone overloads and
        /// cast the result to the interface.
        /// </summary>
        ISupportDataItemModel ISupportDataItemModel.Clone() {
            return (ISupportDataItemModel)this.Clone();
        }
        ISupportDataItemModel ISupportDataItemModel.Clone(bool markAsNew) {
            return (ISupportDataItemModel)this.Clone(markAsNew);
        }
		#endregion
	}
}
