/*
 * Holds the company branch item's fields as typed value nodes, which the constructor creates and
 * registers as child nodes. IsDirty combines the base flag with every field node. Clone copies
 * field values into a new CompanyBranchItemModel and can optionally mark it new with a freshly
 * generated Id. The ISupportDataItemModel clone methods forward to these.
 */
using AlneDex.Mvc.Community.SupportData.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TranslationModel;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class CompanyBranchItemModelGenerated : MVCEntityModelBase, ISupportDataItemModel
    {
		/// <summary>
		/// Every backing field is assigned in the constructor; IsDirty dereferences them directly,
		/// with no null checks.
		/// </summary>
		private MultiLanguageStringValueNode _description;

		private StringValueNode _externalID;

		private BooleanValueNode _disabled;

		private StringValueNode _mappingID;

		private StringValueNode _uniqueIdentifier;

		private Int64ValueNode _parentId;

		private StringValueNode _defaultLanguage;

		public virtual MultiLanguageStringValueNode Description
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

		public virtual StringValueNode ExternalID
		{
			get
			{
				return _externalID;
			}
			protected set
			{
				_externalID = value;
			}
		}

		public virtual BooleanValueNode Disabled
		{
			get
			{
				return _disabled;
			}
			protected set
			{
				_disabled = value;
			}
		}

		public virtual StringValueNode MappingID
		{
			get
			{
				return _mappingID;
			}
			protected set
			{
				_mappingID = value;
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

		public virtual Int64ValueNode ParentId
		{
			get
			{
				return _parentId;
			}
			protected set
			{
				_parentId = value;
			}
		}

		public virtual StringValueNode DefaultLanguage
		{
			get
			{
				return _defaultLanguage;
			}
			protected set
			{
				_defaultLanguage = value;
			}
		}

	    /// <summary>
        /// If any of the child nodes of this node are dirty, the node itself is considered dirty
        /// </summary>
        public override bool IsDirty
        {
            // Reads the backing fields rather than the virtual properties, so overriding a
            // property does not change which nodes are checked.
            get { return base.IsDirty || _description.IsDirty || _externalID.IsDirty || _disabled.IsDirty || _mappingID.IsDirty || _uniqueIdentifier.IsDirty || _parentId.IsDirty || _defaultLanguage.IsDirty; }
        }

	    /// <summary>
	    /// Each node is passed to AddChildNode right after it is created; a new field needs that
	    /// step plus entries in IsDirty and Clone.
	    /// </summary>
	    public CompanyBranchItemModelGenerated()
        {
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

            ParentId = new Int64ValueNode();
            AddChildNode(ParentId);

            DefaultLanguage = new StringValueNode();
            AddChildNode(DefaultLanguage);

            Validator = new CompanyBranchItemModelValidator();
        }

        public override object Clone()
        {
			return Clone(false);
        }

        /// <summary>
        /// Assigns each Value into the clone's own nodes, so the clone never shares node objects
        /// with this model.
        /// </summary>
        public virtual CompanyBranchItemModel Clone(bool markAsNew)
        {
			CompanyBranchItemModel clone = new CompanyBranchItemModel();
			
			clone.Id.Value = this.Id.Value;

			clone.Description.Value = this.Description.Value;

			clone.ExternalID.Value = this.ExternalID.Value;

			clone.Disabled.Value = this.Disabled.Value;

			clone.MappingID.Value = this.MappingID.Value;

			clone.UniqueIdentifier.Value = this.UniqueIdentifier.Value;

			clone.ParentId.Value = this.ParentId.Value;

			clone.DefaultLanguage.Value = this.DefaultLanguage.Value;

			// With markAsNew the clone is marked new and gets a generated Id in place of the
			// copied one.
			if (markAsNew)
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}

            return clone;
        }

		/// <summary>
		/// Clone() returns object, hence the cast; it yields an unmarked copy.
		/// </summary>
		ISupportDataItemModel ISupportDataItemModel.Clone()
		{
			return ((ISupportDataItemModel)this.Clone());
		}

		ISupportDataItemModel ISupportDataItemModel.Clone(bool markAsNew)
		{
			return this.Clone(markAsNew);
		}
    }
}
