/*
 * Provides concrete classes for the contact row of a contacts query: the model, its value node,
 * its collection, its value-node collection and its validator. None of them adds members; every
 * constructor calls the generated base. Creating the model builds its four string nodes and the
 * validator declared below.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
	    
	/// <summary>
	/// Exposes Code, Name, Email and Mobile through the generated base.
	/// </summary>
	[System.Serializable()]
	public class GetContactsFromUsersQueryResultSetModel : AlneDex.Mvc.Community.Users.Models.Generated.GetContactsFromUsersQueryResultSetModelGenerated
	{
		public GetContactsFromUsersQueryResultSetModel() : base()
		{
		}
	}
	
	[System.Serializable()]
	public class GetContactsFromUsersQueryResultSetModelValueNode : AlneDex.Mvc.Community.Users.Models.Generated.GetContactsFromUsersQueryResultSetModelValueNodeGenerated
	{
		public GetContactsFromUsersQueryResultSetModelValueNode() : base()
		{
		}
		
		/// <summary>
		/// Passes the given contact row to the base value node.
		/// </summary>
		public GetContactsFromUsersQueryResultSetModelValueNode(GetContactsFromUsersQueryResultSetModel value) : base(value)
		{
		}
	}
	
	[System.Serializable()]
	public class GetContactsFromUsersQueryResultSetModelCollection : AlneDex.Mvc.Community.Users.Models.Generated.GetContactsFromUsersQueryResultSetModelCollectionGenerated
	{
		public GetContactsFromUsersQueryResultSetModelCollection() : base()
		{
		}
	}

	[System.Serializable()]
   	public class GetContactsFromUsersQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Users.Models.Generated.GetContactsFromUsersQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		public GetContactsFromUsersQueryResultSetModelValueNodeCollectionValueNode() : base()
		{
		}
	}
	
	/// <summary>
	/// The generated contact row constructor creates this validator, which accepts every row.
	/// </summary>
	[System.Serializable()]
   	public class GetContactsFromUsersQueryResultSetModelValidator: AlneDex.Mvc.Community.Users.Models.Generated.GetContactsFromUsersQueryResultSetModelValidatorGenerated
	{
		public GetContactsFromUsersQueryResultSetModelValidator() : base()
		{
		}
	}
}
