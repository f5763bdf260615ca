using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
	#region Node
	
	/// <summary>
	/// GetUsersLabelsQueryResultSetModel
	///
	/// Exposed RootNode for this model
	/// </summary>
	[System.Serializable()]
	public class GetUsersLabelsQueryResultSetModel : GetUsersLabelsQueryResultSetModelGenerated
	{
		/// <summary>
		/// Runs after the generated constructor has built Code, UserName and DisplayName.
		/// </summary>
		public GetUsersLabelsQueryResultSetModel()
		{
		}
	}
	#endregion

	#region ValueNode
	
	/// <summary>
	/// GetUsersLabelsQueryResultSetModelValueNode
	///
	/// This ValueNode is designed to act as an array of <see cref="T:AlneDex.Mvc.Community.Users.Models.GetUsersLabelsQueryResultSetModel" /> models for use within your models,
	/// it is aware of model historical data and handles model linking.
	/// 
	/// It should be used only when you want to model your data in this way, if you only need to pass 1 <see cref="T:AlneDex.Mvc.Community.Users.Models.GetUsersLabelsQueryResultSetModel" /> model,
	/// it can be used without this ValueNode.
	/// </summary>
	[System.Serializable()]
	public class GetUsersLabelsQueryResultSetModelValueNode : GetUsersLabelsQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// An empty node holding no label row.
		/// </summary>
		public GetUsersLabelsQueryResultSetModelValueNode()
		{
		}
		
		/// <summary>
		/// Wraps one label row for linking or history; the row goes unchanged to the base.
		/// </summary>
		public GetUsersLabelsQueryResultSetModelValueNode(GetUsersLabelsQueryResultSetModel value) : base(value)
		{
		}
	}
	#endregion

	#region CollectionNode
	
	/// <summary>
	/// GetUsersLabelsQueryResultSetModelCollection
	/// 
	/// This CollectionNode is designed to act as an array of <see cref="T:AlneDex.Mvc.Community.Users.Models.GetUsersLabelsQueryResultSetModel" /> models for use within your models,
	/// it is NOT aware of historical data. (use ValueNode)
	/// </summary>
	[System.Serializable()]
	public class GetUsersLabelsQueryResultSetModelCollection : GetUsersLabelsQueryResultSetModelCollectionGenerated
	{
		/// <summary>
		/// Collection of label rows with no historical data; use the ValueNode form for tracking.
		/// </summary>
		public GetUsersLabelsQueryResultSetModelCollection()
		{
		}
	}
	#endregion
	
	#region ValueNodeCollection
	
	/// <summary>
	/// GetUsersLabelsQueryResultSetModelValueNodeCollectionValueNode
	///
	/// This ValueNodeCollectionValueNode is designed to act as an array of <see cref="T:AlneDex.Mvc.Community.Users.Models.GetUsersLabelsQueryResultSetModelValueNode" /> values (ValueNodes) for use within your models,
	/// it is aware of model historical data and handles model linking.
	/// 
	/// It should be used when you need to Link a collection of GetUsersLabelsQueryResultSetModelValueNode to other models
	/// </summary>
	[System.Serializable()]
	public class GetUsersLabelsQueryResultSetModelValueNodeCollectionValueNode : GetUsersLabelsQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Holds ValueNodes so each label row keeps its own history.
		/// </summary>
		public GetUsersLabelsQueryResultSetModelValueNodeCollectionValueNode()
		{
		}
	}
	#endregion

	#region Validator
	
	/// <summary>
	/// GetUsersLabelsQueryResultSetModelValidator
	/// </summary>
	[System.Serializable()]
	public class GetUsersLabelsQueryResultSetModelValidator : GetUsersLabelsQueryResultSetModelValidatorGenerated
	{
	}
	#endregion
}
