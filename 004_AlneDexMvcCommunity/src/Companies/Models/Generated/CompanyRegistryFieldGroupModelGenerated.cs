using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated {
    /// <summary>
    ///     <para>Entry node in the model tree containing fields for the model <see cref="CompanyRegistryFieldGroupModel" />.</para>
    /// </summary>
    [Serializable]
    public abstract class CompanyRegistryFieldGroupModelGenerated : MVCEntityModelBase
    {
    
        #region Fields

        /// <summary>
        /// Field backing the <see cref="CompanyRegistryFieldGroupModelGenerated.GroupName" /> property
        /// </summary>
        private MultiLanguageStringValueNode _groupName;
        
        /// <summary>
        /// Field backing the <see cref="CompanyRegistryFieldGroupModelGenerated.IsCurrentlyVisible" /> property
        /// </summary>
        private BooleanValueNode _isCurrentlyVisible;
        
        /// <summary>
        /// Field backing the <see cref="CompanyRegistryFieldGroupModelGenerated.WarningMessage" /> property
        /// </summary>
        private MultiLanguageStringValueNode _warningMessage;
        
        /// <summary>
        /// Field backing the <see cref="CompanyRegistryFieldGroupModelGenerated.Position" /> property
        /// </summary>
        private Int32ValueNode _position;
        
        /// <summary>
        /// Field backing the <see cref="CompanyRegistryFieldGroupModelGenerated.Fields" /> property
        /// </summary>
        private CompanyRegistryFieldModelValueNodeCollectionValueNode _fields;
        
        /// <summary>
        /// Field backing the <see cref="CompanyRegistryFieldGroupModelGenerated.CompanyRegistryConfigFieldGroupsId" /> property
        /// </summary>
        private Int64ValueNode _companyRegistryConfigFieldGroupsId;
        
        /// <summary>
        /// Field backing the <see cref="CompanyRegistryFieldGroupModelGenerated.DefaultLanguage" /> property
        /// </summary>
        private StringValueNode _defaultLanguage;

        #endregion

        #region Properties

        public virtual MultiLanguageStringValueNode GroupName
        {
            get { return _groupName; }
            protected set { _groupName = value; }
        }
        public virtual BooleanValueNode IsCurrentlyVisible
        {
            get { return _isCurrentlyVisible; }
            protected set { _isCurrentlyVisible = value; }
        }
        public virtual MultiLanguageStringValueNode WarningMessage
        {
            get { return _warningMessage; }
            protected set { _warningMessage = value; }
        }
        public virtual Int32ValueNode Position
        {
            get { return _position; }
            protected set { _position = value; }
        }
        public virtual CompanyRegistryFieldModelValueNodeCollectionValueNode Fields
        {
            get { return _fields; }
            protected set
            {
                // Handlers move only when a different collection node is assigned, so setting the
                // same instance again never subscribes it twice.
                if (_fields != value)
                {
                    if (_fields != null)
                    {
                        // Unhooking the old collection stops it from still writing this group's id
                        // into fields after it has been replaced.
                        _fields.AddedValueItem -= FieldsOnAddedValueItem;
                        _fields.RemovedValueItem -= FieldsOnRemovedValueItem;
                    }
                    _fields = value;
                    if (_fields != null)
                    {
                        _fields.AddedValueItem += FieldsOnAddedValueItem;
                        _fields.RemovedValueItem += FieldsOnRemovedValueItem;
                    }
                }
            }
        }

        private void FieldsOnRemovedValueItem(CompanyRegistryFieldModelValueNode childNode)
        {
            // A field taken out of the group loses its link back to the group, so it no longer
            // points at a group that does not list it.
            childNode.Value.CompanyRegistryFieldGroupFieldsId.Value = null;
        }

        private void FieldsOnAddedValueItem(CompanyRegistryFieldModelValueNode childNode)
        {
            // A field added to the group takes the group's current Id; if Id changes later, fields
            // added earlier keep the old value.
            childNode.Value.CompanyRegistryFieldGroupFieldsId.Value = Id.Value;
        }

        public virtual Int64ValueNode CompanyRegistryConfigFieldGroupsId
        {
            get { return _companyRegistryConfigFieldGroupsId; }
            protected set { _companyRegistryConfigFieldGroupsId = value; }
        }
        public virtual StringValueNode DefaultLanguage
        {
            get { return _defaultLanguage; }
            protected set { _defaultLanguage = value; }
        }

        public override bool IsDirty
        {
            // Every backing node is dereferenced here, so all of them must be set, as the
            // constructor does, before IsDirty is read.
            get { return base.IsDirty || _groupName.IsDirty || _isCurrentlyVisible.IsDirty || _warningMessage.IsDirty || _position.IsDirty || _fields.IsDirty || _companyRegistryConfigFieldGroupsId.IsDirty || _defaultLanguage.IsDirty; }
        }

        #endregion

        #region Constructors and destructors

        /// <summary>
        ///     <para>Creates a new instance of <see cref="CompanyRegistryFieldGroupModel" />.</para>
        /// </summary>
        public CompanyRegistryFieldGroupModelGenerated() : base()
        {
            GroupName = new MultiLanguageStringValueNode();
            AddChildNode(GroupName);
            IsCurrentlyVisible = new BooleanValueNode();
            AddChildNode(IsCurrentlyVisible);
            WarningMessage = new MultiLanguageStringValueNode();
            AddChildNode(WarningMessage);
            Position = new Int32ValueNode();
            AddChildNode(Position);
            // Going through the property setter hooks the add and remove handlers, which a direct
            // field assignment would skip.
            Fields = new CompanyRegistryFieldModelValueNodeCollectionValueNode();
            AddChildNode(Fields);
            CompanyRegistryConfigFieldGroupsId = new Int64ValueNode();
            AddChildNode(CompanyRegistryConfigFieldGroupsId);
            DefaultLanguage = new StringValueNode();
            AddChildNode(DefaultLanguage);

            // This validator is attached to every new instance.
            Validator = new CompanyRegistryFieldGroupModelValidator();
        }
        #endregion



        #region Methods
        
        /// <inheritdoc />
        public override object Clone()
        {
            // The plain clone keeps the same Id and does not mark the copy as new.
            return Clone(false);
        }

        /// <summary>
        ///     <para>Returns a deep copy of this model.</para>
        /// </summary>
        /// <param name="markAsNew">
        ///     If set to <c>true</c> the node and all of its children is marked as new after clone,
        ///     otherwise <c>false</c>. If true, the method <see cref="INode.MarkNew"/> will be called on the cloned tree.
        /// </param>
        public virtual CompanyRegistryFieldGroupModel Clone(bool markAsNew)
        {
            CompanyRegistryFieldGroupModel result = new CompanyRegistryFieldGroupModel();

            result.GroupName.Value = GroupName.Value;
            result.IsCurrentlyVisible.Value = IsCurrentlyVisible.Value;
            result.WarningMessage.Value = WarningMessage.Value;
            result.Position.Value = Position.Value;
            // Id is copied before the fields are added, so the add handler gives each cloned field
            // the copy's Id.
            result.Id.Value = Id.Value;
            if(markAsNew)
            {
                result.MarkNew();
                // A copy marked as new gets a random Id so it cannot collide with the source.
                result.Id = GenerateRandomId();
            }
            // An empty or unset field collection is left unset on the copy instead of becoming an
            // empty collection.
            if(Fields.HasValue && Fields.Value.ChildNodesCount > 0)
            {
                result.Fields.Value = new NodeBase<CompanyRegistryFieldModelValueNode>();
                foreach(CompanyRegistryFieldModelValueNode value in Fields.Value) 
                {
                    // Each field is cloned with the same markAsNew flag, so new copies of a group
                    // never share field models with the source.
                    result.Fields.Value.AddChildNode(new CompanyRegistryFieldModelValueNode(value.Value.Clone(markAsNew)));
                }
            }
            result.CompanyRegistryConfigFieldGroupsId.Value = CompanyRegistryConfigFieldGroupsId.Value;
            result.DefaultLanguage.Value = DefaultLanguage.Value;

            return result;
        }

        #endregion
    }
}
