using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
	#region Node
	
	/// <summary>
	/// GetUsersContactByUsersCodesQueryResultSetModel
	///
	/// Exposed RootNode for this model
	/// </summary>
	[System.Serializable()]
	public class GetUsersContactByUsersCodesQueryResultSetModel : GetUsersContactByUsersCodesQueryResultSetModelGenerated
	{
		/// <summary>
		/// Runs after the generated constructor has set up Name, UserCode, EmailAddress and
		/// SecuritySMSNumber.
		/// </summary>
		public GetUsersContactByUsersCodesQueryResultSetModel()
		{
		}
	}
	#endregion

	#region ValueNode
	
	/// <summary>
	/// GetUsersContactByUsersCodesQueryResultSetModelValueNode
	///
	/// This ValueNode is designed to act as an array of <see cref="T:AlneDex.Mvc.Community.Users.Models.GetUsersContactByUsersCodesQueryResultSetModel" /> models for use within your models,
	/// it is aware of model historical data and handles model linking.
	/// 
	/// It should be used only when you want to model your data in this way, if you only need to pass 1 <see cref="T:AlneDex.Mvc.Community.Users.Models.GetUsersContactByUsersCodesQueryResultSetModel" /> model,
	/// it can be used without this ValueNode.
	/// </summary>
	[System.Serializable()]
	public class GetUsersContactByUsersCodesQueryResultSetModelValueNode : GetUsersContactByUsersCodesQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// An empty node that holds no row.
		/// </summary>
		public GetUsersContactByUsersCodesQueryResultSetModelValueNode()
		{
		}
		
		/// <summary>
		/// Wraps one result row for linking or history; the row goes unchanged to the generated
		/// base.
		/// </summary>
		public GetUsersContactByUsersCodesQueryResultSetModelValueNode(GetUsersContactByUsersCodesQueryResultSetModel value) : base(value)
		{
		}
	}
	#endregion

	#region CollectionNode
	
	/// <summary>
	/// GetUsersContactByUsersCodesQueryResultSetModelCollection
	/// 
	/// This CollectionNode is designed to act as an array of <see cref="T:AlneDex.Mvc.Community.Users.Models.GetUsersContactByUsersCodesQueryResultSetModel" /> models for use within your models,
	/// it is NOT aware of historical data. (use ValueNode)
	/// </summary>
	[System.Serializable()]
	public class GetUsersContactByUsersCodesQueryResultSetModelCollection : GetUsersContactByUsersCodesQueryResultSetModelCollectionGenerated
	{
		/// <summary>
		/// Collection of result rows with no historical data; use the ValueNode form when tracking
		/// is needed.
		/// </summary>
		public GetUsersContactByUsersCodesQueryResultSetModelCollection()
		{
		}
	}
	#endregion
	
	#region ValueNodeCollection
	
	/// <summary>
	/// GetUsersContactByUsersCodesQueryResultSetModelValueNodeCollectionValueNode
	///
	/// This ValueNodeCollectionValueNode is designed to act as an array of <see cref="T:AlneDex.Mvc.Community.Users.Models.GetUsersContactByUsersCodesQueryResultSetModelValueNode" /> values (ValueNodes) for use within your models,
	/// it is aware of model historical data and handles model linking.
	/// 
	/// It should be used when you need to Link a collection of GetUsersContactByUsersCodesQueryResultSetModelValueNode to other models
	/// </summary>
	[System.Serializable()]
	public class GetUsersContactByUsersCodesQueryResultSetModelValueNodeCollectionValueNode : GetUsersContactByUsersCodesQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Holds ValueNodes so each row keeps its own history and linking.
		/// </summary>
		public GetUsersContactByUsersCodesQueryResultSetModelValueNodeCollectionValueNode()
		{
		}
	}
	#endregion

	#region Validator
	
	/// <summary>
	/// GetUsersContactByUsersCodesQueryResultSetModelValidator
	/// </summary>
	[System.Serializable()]
	public class GetUsersContactByUsersCodesQueryResultSetModelValidator : GetUsersContactByUsersCodesQueryResultSetModelValidatorGenerated
	{
	}
	#endregion
}
