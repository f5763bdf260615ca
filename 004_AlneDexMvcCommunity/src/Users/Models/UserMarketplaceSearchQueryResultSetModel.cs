using System;
using System.Web;

namespace AlneDex.Mvc.Community.Users.Models
{
	#region Value Node

    /// <summary>
	/// Represents a collection UserMarketplaceSearchQueryResultSetModel nodes.
	/// </summary>
	[Serializable]
	public class UserMarketplaceSearchQueryResultSetModelCollection : Generated.UserMarketplaceSearchQueryResultSetModelCollectionGenerated 
	{
    }
    
    /// <summary>
    /// Encapsulates the data carried by UserMarketplaceSearchQueryResultSet value node
    /// </summary>
    [Serializable]
    public class UserMarketplaceSearchQueryResultSetModelValueNode : Generated.UserMarketplaceSearchQueryResultSetModelValueNodeGenerated 
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UserMarketplaceSearchQueryResultSetModelValueNode"/> class.
        /// </summary>
        public UserMarketplaceSearchQueryResultSetModelValueNode() : base() 
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UserMarketplaceSearchQueryResultSetModelValueNode"/> class.
        /// </summary>
        /// <param name="value"></param>
        public UserMarketplaceSearchQueryResultSetModelValueNode(UserMarketplaceSearchQueryResultSetModel value) : base(value)
	{
        }
    }

	/// <summary>
	/// Encapsulates the data carried by UserMarketplaceSearchQueryResultSetModel collection value node.
	/// </summary>
	[Serializable]
	public class UserMarketplaceSearchQueryResultSetModelValueNodeCollectionValueNode : 
		Generated.UserMarketplaceSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Parameterless construction is the only way to create this collection node, and it relies
		/// entirely on the base collection's setup.
		/// </summary>
		public UserMarketplaceSearchQueryResultSetModelValueNodeCollectionValueNode() : base()
		{
		}
	}
    
    #endregion
    
    /// <summary>
    /// Encapsulates the data carried by UserMarketplaceSearchQueryResultSetModel MVC Model
    /// </summary>
	[Serializable]
	public class UserMarketplaceSearchQueryResultSetModel : Generated.UserMarketplaceSearchQueryResultSetModelGenerated 
	{
        /// <summary>
        /// All child nodes and the validator are set up by the generated base constructor, so this
        /// class adds no state of its own. Any further fields must be created and registered here,
        /// after base() has run.
        /// </summary>
        public UserMarketplaceSearchQueryResultSetModel() : base()
        {
		}
	}
	
    /// <summary>
    /// Custom validator class for UserMarketplaceSearchQueryResultSetModel
    /// </summary>
	[Serializable]
    public class UserMarketplaceSearchQueryResultSetModelValidator : Generated.UserMarketplaceSearchQueryResultSetModelValidatorGenerated
    {
    }
}
