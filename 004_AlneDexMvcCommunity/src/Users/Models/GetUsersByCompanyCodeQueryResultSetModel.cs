/*
 * Completes the Generated company-code user row types with concrete partial classes for the model,
 * value node, collection, value-node collection and validator. None adds members. Because each is
 * partial, it can gain members in another declaration without touching the Generated bases, which
 * use these names as generic arguments.
 */
using System;
using AlneDex.Mvc.Community.Users.Models.Generated;


namespace AlneDex.Mvc.Community.Users.Models
{
    using System;

    /// <summary>
    /// Contract is used as Model and as ValueNode.
    /// </summary>
    [Serializable]
    public partial class GetUsersByCompanyCodeQueryResultSetModel : GetUsersByCompanyCodeQueryResultSetModelGenerated
    {
        #region constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetUsersByCompanyCodeQueryResultSetModel()
        {
        }

        #endregion
    }
    
    
    [Serializable]
    public partial class GetUsersByCompanyCodeQueryResultSetModelValueNode : GetUsersByCompanyCodeQueryResultSetModelValueNodeGenerated
    {
        #region constructors

        /// <summary>
        /// The Generated base constructor leaves the node without a supplied row.
        /// </summary>
        public GetUsersByCompanyCodeQueryResultSetModelValueNode()
        {
        }
        
        /// <summary>
        /// Only hands the row up the chain to the Generated value-node base.
        /// </summary>
        public GetUsersByCompanyCodeQueryResultSetModelValueNode(GetUsersByCompanyCodeQueryResultSetModel value)
            : base(value)
        {
        }

        #endregion
    }
    
    [Serializable()]
    public partial class GetUsersByCompanyCodeQueryResultSetModelCollection : GetUsersByCompanyCodeQueryResultSetModelCollectionGenerated
    {
    	#region constructors

        /// <summary>
        /// Empty collection type; all its behaviour comes from NodeBase of the row model through
        /// the Generated base.
        /// </summary>
        public GetUsersByCompanyCodeQueryResultSetModelCollection()
        {
        }

        #endregion
    }
    
    [Serializable()]
    public partial class GetUsersByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode : GetUsersByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    	#region constructors

        public GetUsersByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode()
        {
        }

        #endregion
    }
    
    [Serializable()]
    public partial class GetUsersByCompanyCodeQueryResultSetModelValidator : GetUsersByCompanyCodeQueryResultSetModelValidatorGenerated
    {
    }
}
