namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{ 
#region Models
#region Class GetContractDocumentsByProcurementContractReferenceQueryResultSetModelGenerated
    /// <summary>
    /// Auto generated class.
    /// </summary>
    [System.Serializable]
    public abstract class GetContractDocumentsByProcurementContractReferenceQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// TagId, TagDocId and DocumentId are all 64-bit nodes; a row carries three separate
        /// identifiers, and this model neither links nor checks them against each other.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _tagId;
        /// <summary>
        /// Gets or sets the GetContractDocumentsByProcurementContractReferenceQueryResultSet query's TagId field.
        /// </summary>
        /// <value>
        /// Type: <see cref="Int64"/>.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode TagId 
        { 
            get { return _tagId; }
            // The setter is protected, so outside code edits the value within the node and does
            // not replace the node itself.
            protected set { _tagId = value; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _tagName;
        /// <summary>
        /// Gets or sets the GetContractDocumentsByProcurementContractReferenceQueryResultSet query's TagName field.
        /// </summary>
        /// <value>
        /// Type: <see cref="String"/>.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TagName 
        { 
            get { return _tagName; }
            protected set { _tagName = value; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _tagDocId;
        /// <summary>
        /// Gets or sets the GetContractDocumentsByProcurementContractReferenceQueryResultSet query's TagDocId field.
        /// </summary>
        /// <value>
        /// Type: <see cref="Int64"/>.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode TagDocId 
        { 
            get { return _tagDocId; }
            protected set { _tagDocId = value; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _documentId;
        /// <summary>
        /// Gets or sets the GetContractDocumentsByProcurementContractReferenceQueryResultSet query's DocumentId field.
        /// </summary>
        /// <value>
        /// Type: <see cref="Int64"/>.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode DocumentId 
        { 
            get { return _documentId; }
            protected set { _documentId = value; }
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;
        /// <summary>
        /// Gets or sets the GetContractDocumentsByProcurementContractReferenceQueryResultSet query's Description field.
        /// </summary>
        /// <value>
        /// Type: <see cref="String"/>.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description 
        { 
            get { return _description; }
            protected set { _description = value; }
        }
        
        /// <summary>
        /// Gets if this model has unsaved changes. This property will also contain the status of this models' children.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // A dirty base state or any of the five field nodes makes the whole row dirty; a
                // field added to the class must also be added here, or edits to it would go
                // unnoticed.
                return base.IsDirty
                    || _tagId.IsDirty
                    || _tagName.IsDirty
                    || _tagDocId.IsDirty
                    || _documentId.IsDirty
                    || _description.IsDirty
                    ;
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the GetContractDocumentsByProcurementContractReferenceQueryResultSetModelGenerated class.
        /// </summary>
        public GetContractDocumentsByProcurementContractReferenceQueryResultSetModelGenerated() : base()
        {
            // Every node is constructed before IsDirty can be read; without this, that getter
            // would dereference null.
            TagId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(TagId);
            
            TagName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(TagName);
            
            TagDocId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(TagDocId);
            
            DocumentId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(DocumentId);
            
            Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(Description);
            
            // The validator is assigned after all the child nodes have been added.
            Validator = new GetContractDocumentsByProcurementContractReferenceQueryResultSetModelValidator();
        }
    }
    #endregion
    
    #region Class GetContractDocumentsByProcurementContractReferenceQueryResultSetModelValidatorGenerated
    /// <summary>
    /// Auto generated class for validating a <see cref="GetContractDocumentsByProcurementContractReferenceQueryResultSetModelGenerated"/> instance.
    /// </summary>
    [System.Serializable]
    public abstract class GetContractDocumentsByProcurementContractReferenceQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetContractDocumentsByProcurementContractReferenceQueryResultSetModel> 
    {
    
        /// <summary>
        /// Validates the node.
        /// </summary>        
        protected override bool OnValidate(GetContractDocumentsByProcurementContractReferenceQueryResultSetModel node)
        {
            // No checks are defined here, so this always returns true, even when every field is
            // empty.
            bool valid = true;
            
            return valid;
        }
    }
    #endregion
    
    #region Value Node
    #region Class GetContractDocumentsByProcurementContractReferenceQueryResultSetModelValueNodeGenerated
    /// <summary>
    /// Auto generated class.
    /// </summary>
    [System.Serializable]
    public abstract class GetContractDocumentsByProcurementContractReferenceQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetContractDocumentsByProcurementContractReferenceQueryResultSetModel>
    {
        /// <summary>
        /// Initializes a new instance of the GetContractDocumentsByProcurementContractReferenceQueryResultSetModelValueNodeGenerated class.
        /// </summary>
        public GetContractDocumentsByProcurementContractReferenceQueryResultSetModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the GetContractDocumentsByProcurementContractReferenceQueryResultSetModelValueNodeGenerated class.
        /// </summary>
        /// <param name="value">The value to set the underlying value of this value node to.</param>
        public GetContractDocumentsByProcurementContractReferenceQueryResultSetModelValueNodeGenerated(GetContractDocumentsByProcurementContractReferenceQueryResultSetModel value) : base(value)
        {
        }
    }
    #endregion

    #region Class GetContractDocumentsByProcurementContractReferenceQueryResultSetModelCollectionGenerated
    /// <summary>
    /// Auto generated class.
    /// </summary>
    [System.Serializable]
    public abstract class GetContractDocumentsByProcurementContractReferenceQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetContractDocumentsByProcurementContractReferenceQueryResultSetModel>
    {
    }
    #endregion
    
    #region Class GetContractDocumentsByProcurementContractReferenceQueryResultSetModelValueNodeCollectionValueNodeGenerated
    /// <summary>
    /// Auto generated class.
    /// </summary>
    [System.Serializable]
    public abstract class GetContractDocumentsByProcurementContractReferenceQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetContractDocumentsByProcurementContractReferenceQueryResultSetModelValueNode, GetContractDocumentsByProcurementContractReferenceQueryResultSetModel>
    {
    }
    #endregion
    
    #endregion
    #endregion
}
