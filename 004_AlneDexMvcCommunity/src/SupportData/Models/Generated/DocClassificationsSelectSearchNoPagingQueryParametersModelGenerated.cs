/*
 * Supplies the abstract bases for the unpaged document classification search parameters. The model
 * base owns five typed value nodes. Its constructor creates each node, attaches it as a child node
 * and then installs the concrete validator. IsDirty combines the base flag with all five node
 * flags. The other bases bind the framework's generic validator, value-node and collection types
 * to this model, and the validator accepts every node.
 */
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    #region using statements
	
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    #endregion

    [System.Serializable()]
    public abstract class DocClassificationsSelectSearchNoPagingQueryParametersModelGenerated : MVCModelBase
    {
        
		/// <summary>
		/// Every node field is set in the constructor, and IsDirty dereferences all five without
		/// null checks, so a subclass must not set any of them to null.
		/// </summary>
		private StringValueNode _ownerPortalCode;
		
		private StringValueNode _ownerCompanyCode;
		
		private StringValueNode _language;
		
		private BooleanValueNode _onlyActive;
		
		private StringValueNode _descFilter;
		
        /// <summary>
        /// The setters are protected, so only subclasses can swap a node, and a node swapped in
        /// through a setter is not passed to AddChildNode the way the constructor's nodes are.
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
        
        public override bool IsDirty
		{
			get
			{
				// Uses short-circuit OR. For example, with base.IsDirty false and only _language
				// dirty, evaluation stops at _language and returns true without reading
				// _onlyActive or _descFilter. The result is false only when all six checks are
				// false.
				return base.IsDirty || 
                       _ownerPortalCode.IsDirty ||
                       _ownerCompanyCode.IsDirty ||
                       _language.IsDirty ||
                       _onlyActive.IsDirty ||
                       _descFilter.IsDirty;
			}
		}
        
        /// <summary>
        /// Each node is stored through its property and then registered with AddChildNode, so the
        /// field and the child list hold the same instance. The subclass's empty constructor body
        /// runs after this.
        /// </summary>
        public DocClassificationsSelectSearchNoPagingQueryParametersModelGenerated()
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
                        
            // Validator
            this.Validator = new DocClassificationsSelectSearchNoPagingQueryParametersModelValidator();
                        
        }
        
        
    }
    
    [System.Serializable()]
    public abstract class DocClassificationsSelectSearchNoPagingQueryParametersModelValidatorGenerated
     : NodeValidator<DocClassificationsSelectSearchNoPagingQueryParametersModel>
    {
        /// <summary>
        /// Returns true for every node without reading any of its fields, so this model never fails
        /// validation at this level.
        /// </summary>
        protected override bool OnValidate(DocClassificationsSelectSearchNoPagingQueryParametersModel node)
        {
            bool ret = true;    
            return ret;
        }
    }
    
    [System.Serializable()]
    public abstract class DocClassificationsSelectSearchNoPagingQueryParametersModelValueNodeGenerated
        : MVCModelValueNodeBase<DocClassificationsSelectSearchNoPagingQueryParametersModel>
    {
        public DocClassificationsSelectSearchNoPagingQueryParametersModelValueNodeGenerated() { }
        public DocClassificationsSelectSearchNoPagingQueryParametersModelValueNodeGenerated(DocClassificationsSelectSearchNoPagingQueryParametersModel value) : base(value) { }
    }
    
    [System.Serializable()]
    public abstract class DocClassificationsSelectSearchNoPagingQueryParametersModelCollectionGenerated
        : NodeBase<DocClassificationsSelectSearchNoPagingQueryParametersModel>
    {
        
    }

    /// <summary>
    /// Binds the framework's value-node collection base to this model's concrete value-node and
    /// model types.
    /// </summary>
    [System.Serializable()]
    public abstract class DocClassificationsSelectSearchNoPagingQueryParametersModelValueNodeCollectionValueNodeGenerated
        : MVCModelValueNodeCollectionBase<DocClassificationsSelectSearchNoPagingQueryParametersModelValueNode, DocClassificationsSelectSearchNoPagingQueryParametersModel>
    {
        
    }
}
