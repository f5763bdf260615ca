/*
 * Provides concrete classes for the delegated-user row: the model, its value node, its collection,
 * its value-node collection and its validator. Each type only forwards its constructor to the
 * abstract generated base. Creating a row builds its five value nodes and sets the validator
 * defined at the end.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
	    
	/// <summary>
	/// Holds the Id, Code, DisplayName, DefaultMarketplaceURL and DefaultMarketplaceConfiguration
	/// nodes through its base.
	/// </summary>
	[System.Serializable()]
	public class GetDelegatedUsersByUserIdQueryResultSetModel : AlneDex.Mvc.Community.Users.Models.Generated.GetDelegatedUsersByUserIdQueryResultSetModelGenerated
	{
		public GetDelegatedUsersByUserIdQueryResultSetModel() : base()
		{
		}
	}
	
	[System.Serializable()]
	public class GetDelegatedUsersByUserIdQueryResultSetModelValueNode : AlneDex.Mvc.Community.Users.Models.Generated.GetDelegatedUsersByUserIdQueryResultSetModelValueNodeGenerated
	{
		public GetDelegatedUsersByUserIdQueryResultSetModelValueNode() : base()
		{
		}
		
		/// <summary>
		/// Hands the given row to the base value node unchanged.
		/// </summary>
		public GetDelegatedUsersByUserIdQueryResultSetModelValueNode(GetDelegatedUsersByUserIdQueryResultSetModel value) : base(value)
		{
		}
	}
	
	[System.Serializable()]
	public class GetDelegatedUsersByUserIdQueryResultSetModelCollection : AlneDex.Mvc.Community.Users.Models.Generated.GetDelegatedUsersByUserIdQueryResultSetModelCollectionGenerated
	{
		public GetDelegatedUsersByUserIdQueryResultSetModelCollection() : base()
		{
		}
	}

	[System.Serializable()]
   	public class GetDelegatedUsersByUserIdQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Users.Models.Generated.GetDelegatedUsersByUserIdQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		public GetDelegatedUsersByUserIdQueryResultSetModelValueNodeCollectionValueNode() : base()
		{
		}
	}
	
	/// <summary>
	/// Created by the generated row constructor, and accepts every row.
	/// </summary>
	[System.Serializable()]
   	public class GetDelegatedUsersByUserIdQueryResultSetModelValidator: AlneDex.Mvc.Community.Users.Models.Generated.GetDelegatedUsersByUserIdQueryResultSetModelValidatorGenerated
	{
		public GetDelegatedUsersByUserIdQueryResultSetModelValidator() : base()
		{
		}
	}
}
