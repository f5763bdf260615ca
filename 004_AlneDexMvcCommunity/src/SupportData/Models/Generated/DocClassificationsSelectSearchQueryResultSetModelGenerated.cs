/*
 * Supplies the abstract bases for the paged document classification search result set. The model
 * base carries an Id as a 64-bit integer node and Description and UniqueIdentifier as string
 * nodes. Its constructor creates and attaches each one, then sets the concrete validator, and
 * IsDirty combines the base flag with the three node flags. The remaining bases bind the
 * framework's generic types to this model, and the validator accepts every node.
 */
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    #region using statements
	
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    #endregion

    [System.Serializable()]
    public abstract class DocClassificationsSelectSearchQueryResultSetModelGenerated : MVCModelBase
    {
        
		/// <summary>
		/// All three node fields are set in the constructor, and IsDirty reads them without null
		/// checks.
		/// </summary>
		private Int64ValueNode _id;
		
		private StringValueNode _description;
		
		private StringValueNode _uniqueIdentifier;
		
        public virtual Int64ValueNode Id
        {
            get { return _id; }
            protected set { _id = value; }
        }
        
        public virtual StringValueNode Description
        {
            get { return _description; }
            protected set { _description = value; }
        }
        
        public virtual StringValueNode UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            protected set { _uniqueIdentifier = value; }
        }
        
        public override bool IsDirty
		{
			get
			{
				// Short-circuit OR. If only _uniqueIdentifier is dirty, the first three checks are
				// false and the last one makes the result true. The result is false only when all
				// four checks are false.
				return base.IsDirty || 
                       _id.IsDirty ||
                       _description.IsDirty ||
                       _uniqueIdentifier.IsDirty;
			}
		}
        
        /// <summary>
        /// Each node is assigned and then registered with AddChildNode, so the property and the
        /// child list share one instance. The validator is set after every child exists.
        /// </summary>
        public DocClassificationsSelectSearchQueryResultSetModelGenerated()
        {
            Id = new Int64ValueNode();
            this.AddChildNode(Id);
                        
            Description = new StringValueNode();
            this.AddChildNode(Description);
                        
            UniqueIdentifier = new StringValueNode();
            this.AddChildNode(UniqueIdentifier);
                        
            // Validator
            this.Validator = new DocClassificationsSelectSearchQueryResultSetModelValidator();
                        
        }
        
        
    }
    
    [System.Serializable()]
    public abstract class DocClassificationsSelectSearchQueryResultSetModelValidatorGenerated
     : NodeValidator<DocClassificationsSelectSearchQueryResultSetModel>
    {
        /// <summary>
        /// Returns true for any result model without inspecting its nodes.
        /// </summary>
        protected override bool OnValidate(DocClassificationsSelectSearchQueryResultSetModel node)
        {
            bool ret = true;    
            return ret;
        }
    }
    
    [System.Serializable()]
    public abstract class DocClassificationsSelectSearchQueryResultSetModelValueNodeGenerated
        : MVCModelValueNodeBase<DocClassificationsSelectSearchQueryResultSetModel>
    {
        public DocClassificationsSelectSearchQueryResultSetModelValueNodeGenerated() { }
        public DocClassificationsSelectSearchQueryResultSetModelValueNodeGenerated(DocClassificationsSelectSearchQueryResultSetModel value) : base(value) { }
    }
    
    [System.Serializable()]
    public abstract class DocClassificationsSelectSearchQueryResultSetModelCollectionGenerated
        : NodeBase<DocClassificationsSelectSearchQueryResultSetModel>
    {
        
    }

    /// <summary>
    /// Binds the value-node collection base to this result model's concrete value-node and model
    /// types.
    /// </summary>
    [System.Serializable()]
    public abstract class DocClassificationsSelectSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
        : MVCModelValueNodeCollectionBase<DocClassificationsSelectSearchQueryResultSetModelValueNode, DocClassificationsSelectSearchQueryResultSetModel>
    {
        
    }
}
