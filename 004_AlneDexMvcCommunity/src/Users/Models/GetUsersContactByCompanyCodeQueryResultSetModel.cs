using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
	#region Node
	
	/// <summary>
	/// GetUsersContactByCompanyCodeQueryResultSetModel
	///
	/// Exposed RootNode for this model
	/// </summary>
	[System.Serializable()]
	public class GetUsersContactByCompanyCodeQueryResultSetModel : GetUsersContactByCompanyCodeQueryResultSetModelGenerated
	{
		/// <summary>
		/// Runs after the generated constructor has built Code, Email and Mobile and set the
		/// validator.
		/// </summary>
		public GetUsersContactByCompanyCodeQueryResultSetModel()
		{
		}
	}
	#endregion

	#region ValueNode
	
	/// <summary>
	/// GetUsersContactByCompanyCodeQueryResultSetModelValueNode
	///
	/// This ValueNode is designed to act as an array of <see cref="T:AlneDex.Mvc.Community.Users.Models.GetUsersContactByCompanyCodeQueryResultSetModel" /> models for use within your models,
	/// it is aware of model historical data and handles model linking.
	/// 
	/// It should be used only when you want to model your data in this way, if you only need to pass 1 <see cref="T:AlneDex.Mvc.Community.Users.Models.GetUsersContactByCompanyCodeQueryResultSetModel" /> model,
	/// it can be used without this ValueNode.
	/// </summary>
	[System.Serializable()]
	public class GetUsersContactByCompanyCodeQueryResultSetModelValueNode : GetUsersContactByCompanyCodeQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// An empty node holding no result row.
		/// </summary>
		public GetUsersContactByCompanyCodeQueryResultSetModelValueNode()
		{
		}
		
		/// <summary>
		/// Wraps one result row for linking or history tracking; the row goes unchanged to the
		/// generated base.
		/// </summary>
		public GetUsersContactByCompanyCodeQueryResultSetModelValueNode(GetUsersContactByCompanyCodeQueryResultSetModel value) : base(value)
		{
		}
	}
	#endregion

	#region CollectionNode
	
	/// <summary>
	/// GetUsersContactByCompanyCodeQueryResultSetModelCollection
	/// 
	/// This CollectionNode is designed to act as an array of <see cref="T:AlneDex.Mvc.Community.Users.Models.GetUsersContactByCompanyCodeQueryResultSetModel" /> models for use within your models,
	/// it is NOT aware of historical data. (use ValueNode)
	/// </summary>
	[System.Serializable()]
	public class GetUsersContactByCompanyCodeQueryResultSetModelCollection : GetUsersContactByCompanyCodeQueryResultSetModelCollectionGenerated
	{
		/// <summary>
		/// Collection of result rows with no historical data; choose the ValueNode form when
		/// changes must be tracked.
		/// </summary>
		public GetUsersContactByCompanyCodeQueryResultSetModelCollection()
		{
		}
	}
	#endregion
	
	#region ValueNodeCollection
	
	/// <summary>
	/// GetUsersContactByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode
	///
	/// This ValueNodeCollectionValueNode is designed to act as an array of <see cref="T:AlneDex.Mvc.Community.Users.Models.GetUsersContactByCompanyCodeQueryResultSetModelValueNode" /> values (ValueNodes) for use within your models,
	/// it is aware of model historical data and handles model linking.
	/// 
	/// It should be used when you need to Link a collection of GetUsersContactByCompanyCodeQueryResultSetModelValueNode to other models
	/// </summary>
	[System.Serializable()]
	public class GetUsersContactByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode : GetUsersContactByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Each entry is a ValueNode, so every row in the set keeps its own history and linking.
		/// </summary>
		public GetUsersContactByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode()
		{
		}
	}
	#endregion

	#region Validator
	
	/// <summary>
	/// GetUsersContactByCompanyCodeQueryResultSetModelValidator
	/// </summary>
	[System.Serializable()]
	public class GetUsersContactByCompanyCodeQueryResultSetModelValidator : GetUsersContactByCompanyCodeQueryResultSetModelValidatorGenerated
	{
	}
	#endregion
}
