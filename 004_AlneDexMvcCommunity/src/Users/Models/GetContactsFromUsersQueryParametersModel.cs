/*
 * Provides the concrete classes for the contacts-lookup parameters: the model, its value node, its
 * collection, its value-node collection and its validator. Each constructor only calls its
 * abstract generated base. Creating the model builds the user code collection and installs the
 * validator defined here.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
	    
	/// <summary>
	/// The only type here that callers need in order to fill in user codes, through the inherited
	/// UserCodes collection.
	/// </summary>
	[System.Serializable()]
	public class GetContactsFromUsersQueryParametersModel : AlneDex.Mvc.Community.Users.Models.Generated.GetContactsFromUsersQueryParametersModelGenerated
	{
		public GetContactsFromUsersQueryParametersModel() : base()
		{
		}
	}
	
	[System.Serializable()]
	public class GetContactsFromUsersQueryParametersModelValueNode : AlneDex.Mvc.Community.Users.Models.Generated.GetContactsFromUsersQueryParametersModelValueNodeGenerated
	{
		public GetContactsFromUsersQueryParametersModelValueNode() : base()
		{
		}
		
		/// <summary>
		/// Wraps an existing parameters model through the base constructor.
		/// </summary>
		public GetContactsFromUsersQueryParametersModelValueNode(GetContactsFromUsersQueryParametersModel value) : base(value)
		{
		}
	}
	
	[System.Serializable()]
	public class GetContactsFromUsersQueryParametersModelCollection : AlneDex.Mvc.Community.Users.Models.Generated.GetContactsFromUsersQueryParametersModelCollectionGenerated
	{
		public GetContactsFromUsersQueryParametersModelCollection() : base()
		{
		}
	}

	[System.Serializable()]
   	public class GetContactsFromUsersQueryParametersModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Users.Models.Generated.GetContactsFromUsersQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		public GetContactsFromUsersQueryParametersModelValueNodeCollectionValueNode() : base()
		{
		}
	}
	
	/// <summary>
	/// Created by the generated model's constructor, and accepts every parameters model.
	/// </summary>
	[System.Serializable()]
   	public class GetContactsFromUsersQueryParametersModelValidator: AlneDex.Mvc.Community.Users.Models.Generated.GetContactsFromUsersQueryParametersModelValidatorGenerated
	{
		public GetContactsFromUsersQueryParametersModelValidator() : base()
		{
		}
	}
}
