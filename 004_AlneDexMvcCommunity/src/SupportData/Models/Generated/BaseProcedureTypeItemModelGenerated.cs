/*
 * Defines the abstract base model for a procedure type item as a tree node. Its constructor
 * creates eleven typed value nodes and attaches them as children, alongside the Id inherited from
 * the base model. Clone builds a fresh BaseProcedureTypeItemModel and copies each value across,
 * optionally marking the copy new with a random Id, and both interface Clone members route through
 * that same method. IsDirty combines the base flag with every child node's flag, so a field added
 * here must also be added to the constructor, Clone and IsDirty.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Models.Filters;

// ReSharper disable once CheckNamespace
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// This is the model for BaseProcedureTypeItem
	/// </summary>
	[Serializable]
	public abstract class BaseProcedureTypeItemModelGenerated : MVCEntityModelBase, ISupportDataItemModel
	{
		#region Child value nodes

		private StringValueNode _fenlalioId;
		/// <summary>
		/// The FenlalioId
		/// </summary>
		public virtual StringValueNode FenlalioId
		{
			get => _fenlalioId;
			// The setter is protected, so outside code cannot swap the node and changes a field
			// only through its Value.
			protected set => _fenlalioId = value;
		}
		private StringValueNode _baseId;
		/// <summary>
		/// The BaseId
		/// </summary>
		public virtual StringValueNode BaseId
		{
			get => _baseId;
			protected set => _baseId = value;
		}
		private StringValueNode _baseDescription;
		/// <summary>
		/// The BaseDescription
		/// </summary>
		public virtual StringValueNode BaseDescription
		{
			get => _baseDescription;
			protected set => _baseDescription = value;
		}
		private BooleanValueNode _isFallback;
		/// <summary>
		/// The IsFallback
		/// </summary>
		public virtual BooleanValueNode IsFallback
		{
			get => _isFallback;
			protected set => _isFallback = value;
		}
		/// <summary>
		/// Unlike the other text fields this is a multi-language node, and it is the one field the
		/// generated validator requires.
		/// </summary>
		private MultiLanguageStringValueNode _description;
		/// <summary>
		/// The Description
		/// </summary>
		public virtual MultiLanguageStringValueNode Description
		{
			get => _description;
			protected set => _description = value;
		}
		private StringValueNode _externalID;
		/// <summary>
		/// The ExternalID
		/// </summary>
		public virtual StringValueNode ExternalID
		{
			get => _externalID;
			protected set => _externalID = value;
		}
		private BooleanValueNode _disabled;
		/// <summary>
		/// The Disabled
		/// </summary>
		public virtual BooleanValueNode Disabled
		{
			get => _disabled;
			protected set => _disabled = value;
		}
		private StringValueNode _mappingID;
		/// <summary>
		/// The MappingID
		/// </summary>
		public virtual StringValueNode MappingID
		{
			get => _mappingID;
			protected set => _mappingID = value;
		}
		private StringValueNode _uniqueIdentifier;
		/// <summary>
		/// The UniqueIdentifier
		/// </summary>
		public virtual StringValueNode UniqueIdentifier
		{
			get => _uniqueIdentifier;
			protected set => _uniqueIdentifier = value;
		}
		private Int64ValueNode _baseProcedureTypesId;
		/// <summary>
		/// The BaseProcedureTypesId
		/// </summary>
		public virtual Int64ValueNode BaseProcedureTypesId
		{
			get => _baseProcedureTypesId;
			protected set => _baseProcedureTypesId = value;
		}
		private StringValueNode _defaultLanguage;
		/// <summary>
		/// The DefaultLanguage
		/// </summary>
		public virtual StringValueNode DefaultLanguage
		{
			get => _defaultLanguage;
			protected set => _defaultLanguage = value;
		}

		#endregion

		/// <summary>
		/// Model constructor.
		/// </summary>
		public BaseProcedureTypeItemModelGenerated()
		{
			// Init value nodes - from Service
			FenlalioId = new StringValueNode();
			// Each node is attached right after it is created. IsDirty reads the backing fields
			// directly, so a node left unset here would throw there.
			AddChildNode(FenlalioId);
			BaseId = new StringValueNode();
			AddChildNode(BaseId);
			BaseDescription = new StringValueNode();
			AddChildNode(BaseDescription);
			IsFallback = new BooleanValueNode();
			AddChildNode(IsFallback);
			Description = new MultiLanguageStringValueNode();
			AddChildNode(Description);
			ExternalID = new StringValueNode();
			AddChildNode(ExternalID);
			Disabled = new BooleanValueNode();
			AddChildNode(Disabled);
			MappingID = new StringValueNode();
			AddChildNode(MappingID);
			UniqueIdentifier = new StringValueNode();
			AddChildNode(UniqueIdentifier);
			BaseProcedureTypesId = new Int64ValueNode();
			AddChildNode(BaseProcedureTypesId);
			DefaultLanguage = new StringValueNode();
			AddChildNode(DefaultLanguage);
			// The validator is assigned last, once every child node exists.
			Validator = new BaseProcedureTypeItemModelValidator();
		}

		#region Clone

		/// <summary>
		/// Clones the model (excluding the hierarchy)
		/// </summary>
		public override object Clone()
		{
			// The plain object clone passes false, so the copy keeps the source's Id and is not
			// marked new.
			return Clone(false);
		}

		/// <summary>
		/// Clones the model (excluding the hierarchy)
		/// </summary>
		public virtual BaseProcedureTypeItemModel Clone(bool markAsNew)
		{
			// The concrete type is built through its parameterless constructor, so the copy gets
			// its own nodes and validator and only values are carried over.
			BaseProcedureTypeItemModel clone = new BaseProcedureTypeItemModel();
			clone.FenlalioId.Value = FenlalioId.Value;
			clone.BaseId.Value = BaseId.Value;
			clone.BaseDescription.Value = BaseDescription.Value;
			clone.IsFallback.Value = IsFallback.Value;
			// Id is copied even when markAsNew is true and is then replaced below.
			clone.Id.Value = Id.Value;
			clone.Description.Value = Description.Value;
			clone.ExternalID.Value = ExternalID.Value;
			clone.Disabled.Value = Disabled.Value;
			clone.MappingID.Value = MappingID.Value;
			clone.UniqueIdentifier.Value = UniqueIdentifier.Value;
			clone.BaseProcedureTypesId.Value = BaseProcedureTypesId.Value;
			clone.DefaultLanguage.Value = DefaultLanguage.Value;
			// With markAsNew true the copy is flagged new and given a generated Id, so it no
			// longer carries the source's Id. With false it is an exact value copy.
			if (markAsNew)
			{
				clone.MarkNew();
				// This replaces the whole Id node rather than setting its Value.
				clone.Id = GenerateRandomId();
			}
			return clone;
		}
		#endregion

		#region ICloneable members
		ISupportDataItemModel ISupportDataItemModel.Clone()
		{
			// The cast always succeeds because Clone() returns the result of Clone(false), a
			// BaseProcedureTypeItemModel, which the next member returns as the interface type.
			return (ISupportDataItemModel)Clone();
		}

		ISupportDataItemModel ISupportDataItemModel.Clone(bool markAsNew)
		{
			return Clone(markAsNew);
		}
		#endregion

        #region IDirty members
        public override bool IsDirty
        {
            get
            {
                // Evaluation stops at the first dirty flag. A child node left out of this list
                // would have its edits go unnoticed by this property.
                return base.IsDirty
                    || _fenlalioId.IsDirty
                    || _baseId.IsDirty
                    || _baseDescription.IsDirty
                    || _isFallback.IsDirty
                    || _description.IsDirty
                    || _externalID.IsDirty
                    || _disabled.IsDirty
                    || _mappingID.IsDirty
                    || _uniqueIdentifier.IsDirty
                    || _baseProcedureTypesId.IsDirty
                    || _defaultLanguage.IsDirty;
            }
        }
        #endregion
    }
}
