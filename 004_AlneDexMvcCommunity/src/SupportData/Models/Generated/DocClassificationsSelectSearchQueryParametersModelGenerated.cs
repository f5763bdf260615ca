/*
 * Supplies the abstract bases for the paged document classification search parameters. The model
 * base holds seven typed value nodes: the five unpaged parameters plus StartIdx and EndIdx as
 * 64-bit integer nodes. Its constructor creates and attaches each as a child node, then installs
 * the concrete validator, and IsDirty is true when the base or any of the seven nodes is dirty.
 * The remaining bases bind the framework's generic types to this model, and the validator accepts
 * every node.
 */
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    #region using statements
	
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    #endregion

    [System.Serializable()]
    public abstract class DocClassificationsSelectSearchQueryParametersModelGenerated : MVCModelBase
    {
        
		/// <summary>
		/// Each of the seven node fields is set in the constructor, and IsDirty dereferences every
		/// one without null checks, so none may later be set to null.
		/// </summary>
		private StringValueNode _ownerPortalCode;
		
		private StringValueNode _ownerCompanyCode;
		
		private StringValueNode _language;
		
		private BooleanValueNode _onlyActive;
		
		private StringValueNode _descFilter;
		
		private Int64ValueNode _startIdx;
		
		private Int64ValueNode _endIdx;
		
        /// <summary>
        /// The setters are protected, so only subclasses can replace a node, and a replacement
        /// assigned here is not registered through AddChildNode as the constructor's nodes are.
        /// </summary>
        public virtual StringValueNode OwnerPortalCode
        {
            get { return _ownerPortalCode; }
            protected set { _ownerPortalCode = value; }
        }
        
        public virtual StringValueNode OwnerCompanyCode
        {
            get { return _ownerCompanyCode; }
            protected set { _ownerCompanyCode = value; }
        }
        
        public virtual StringValueNode Language
        {
            get { return _language; }
            protected set { _language = value; }
        }
        
        public virtual BooleanValueNode OnlyActive
        {
            get { return _onlyActive; }
            protected set { _onlyActive = value; }
        }
        
        public virtual StringValueNode DescFilter
        {
            get { return _descFilter; }
            protected set { _descFilter = value; }
        }
        
        /// <summary>
        /// StartIdx and EndIdx are plain 64-bit integer nodes. This model applies no range or
        /// ordering rule to them because its validator returns true for any node.
        /// </summary>
        public virtual Int64ValueNode StartIdx
        {
            get { return _startIdx; }
            protected set { _startIdx = value; }
        }
        
        public virtual Int64ValueNode EndIdx
        {
            get { return _endIdx; }
            protected set { _endIdx = value; }
        }
        
        public override bool IsDirty
		{
			get
			{
				// Short-circuit OR across eight checks. For example, with only _startIdx dirty,
				// the first six checks are false, _startIdx returns true, and _endIdx is never
				// read. The result is false only when every check is false.
				return base.IsDirty || 
                       _ownerPortalCode.IsDirty ||
                       _ownerCompanyCode.IsDirty ||
                       _language.IsDirty ||
                       _onlyActive.IsDirty ||
                       _descFilter.IsDirty ||
                       _startIdx.IsDirty ||
                       _endIdx.IsDirty;
			}
		}
        
        /// <summary>
        /// Nodes are created and registered in declaration order, each assigned through its
        /// property before AddChildNode, so the field and the child list hold the same instance.
        /// The validator is assigned after all seven children exist.
        /// </summary>
        public DocClassificationsSelectSearchQueryParametersModelGenerated()
        {
            OwnerPortalCode = new StringValueNode();
            this.AddChildNode(OwnerPortalCode);
                        
            OwnerCompanyCode = new StringValueNode();
            this.AddChildNode(OwnerCompanyCode);
                        
            Language = new StringValueNode();
            this.AddChildNode(Language);
                        
            OnlyActive = new BooleanValueNode();
            this.AddChildNode(OnlyActive);
                        
            DescFilter = new StringValueNode();
            this.AddChildNode(DescFilter);
                        
            StartIdx = new Int64ValueNode();
            this.AddChildNode(StartIdx);
                        
            EndIdx = new Int64ValueNode();
            this.AddChildNode(EndIdx);
                        
            // Validator
            this.Validator = new DocClassificationsSelectSearchQueryParametersModelValidator();
                        
        }
        
        
    }
    
    [System.Serializable()]
    public abstract class DocClassificationsSelectSearchQueryParametersModelValidatorGenerated
     : NodeValidator<DocClassificationsSelectSearchQueryParametersModel>
    {
        /// <summary>
        /// Returns true for every node, so paging values and filters are never rejected here.
        /// </summary>
        protected override bool OnValidate(DocClassificationsSelectSearchQueryParametersModel node)
        {
            bool ret = true;    
            return ret;
        }
    }
    
    [System.Serializable()]
    public abstract class DocClassificationsSelectSearchQueryParametersModelValueNodeGenerated
        : MVCModelValueNodeBase<DocClassificationsSelectSearchQueryParametersModel>
    {
        public DocClassificationsSelectSearchQueryParametersModelValueNodeGenerated() { }
        public DocClassificationsSelectSearchQueryParametersModelValueNodeGenerated(DocClassificationsSelectSearchQueryParametersModel value) : base(value) { }
    }
    
    [System.Serializable()]
    public abstract class DocClassificationsSelectSearchQueryParametersModelCollectionGenerated
        : NodeBase<DocClassificationsSelectSearchQueryParametersModel>
    {
        
    }

    /// <summary>
    /// Binds the value-node collection base to this model's concrete value-node and model types.
    /// </summary>
    [System.Serializable()]
    public abstract class DocClassificationsSelectSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
        : MVCModelValueNodeCollectionBase<DocClassificationsSelectSearchQueryParametersModelValueNode, DocClassificationsSelectSearchQueryParametersModel>
    {
        
    }
}
