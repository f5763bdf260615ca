using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
	#region Node
	
	/// <summary>
	/// GetUserWithIDCardByCodeQueryResultSetModel
	///
	/// Exposed RootNode for this model
	/// </summary>
	[System.Serializable()]
	public class GetUserWithIDCardByCodeQueryResultSetModel : GetUserWithIDCardByCodeQueryResultSetModelGenerated
	{
		/// <summary>
		/// Runs after the generated constructor has built DisplayName and
		/// PersonalIdentificationCard.
		/// </summary>
		public GetUserWithIDCardByCodeQueryResultSetModel()
		{
		}
	}
	#endregion

	#region ValueNode
	
	/// <summary>
	/// GetUserWithIDCardByCodeQueryResultSetModelValueNode
	///
	/// This ValueNode is designed to act as an array of <see cref="T:AlneDex.Mvc.Community.Users.Models.GetUserWithIDCardByCodeQueryResultSetModel" /> models for use within your models,
	/// it is aware of model historical data and handles model linking.
	/// 
	/// It should be used only when you want to model your data in this way, if you only need to pass 1 <see cref="T:AlneDex.Mvc.Community.Users.Models.GetUserWithIDCardByCodeQueryResultSetModel" /> model,
	/// it can be used without this ValueNode.
	/// </summary>
	[System.Serializable()]
	public class GetUserWithIDCardByCodeQueryResultSetModelValueNode : GetUserWithIDCardByCodeQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// An empty node holding no row.
		/// </summary>
		public GetUserWithIDCardByCodeQueryResultSetModelValueNode()
		{
		}
		
		/// <summary>
		/// Wraps one row for linking or history; the row goes unchanged to the generated base.
		/// </summary>
		public GetUserWithIDCardByCodeQueryResultSetModelValueNode(GetUserWithIDCardByCodeQueryResultSetModel value) : base(value)
		{
		}
	}
	#endregion

	#region CollectionNode
	
	/// <summary>
	/// GetUserWithIDCardByCodeQueryResultSetModelCollection
	/// 
	/// This CollectionNode is designed to act as an array of <see cref="T:AlneDex.Mvc.Community.Users.Models.GetUserWithIDCardByCodeQueryResultSetModel" /> models for use within your models,
	/// it is NOT aware of historical data. (use ValueNode)
	/// </summary>
	[System.Serializable()]
	public class GetUserWithIDCardByCodeQueryResultSetModelCollection : GetUserWithIDCardByCodeQueryResultSetModelCollectionGenerated
	{
		/// <summary>
		/// Collection of rows with no historical data; use the ValueNode form when changes must be
		/// tracked.
		/// </summary>
		public GetUserWithIDCardByCodeQueryResultSetModelCollection()
		{
		}
	}
	#endregion
	
	#region ValueNodeCollection
	
	/// <summary>
	/// GetUserWithIDCardByCodeQueryResultSetModelValueNodeCollectionValueNode
	///
	/// This ValueNodeCollectionValueNode is designed to act as an array of <see cref="T:AlneDex.Mvc.Community.Users.Models.GetUserWithIDCardByCodeQueryResultSetModelValueNode" /> values (ValueNodes) for use within your models,
	/// it is aware of model historical data and handles model linking.
	/// 
	/// It should be used when you need to Link a collection of GetUserWithIDCardByCodeQueryResultSetModelValueNode to other models
	/// </summary>
	[System.Serializable()]
	public class GetUserWithIDCardByCodeQueryResultSetModelValueNodeCollectionValueNode : GetUserWithIDCardByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Holds ValueNodes so each row keeps its own history and linking.
		/// </summary>
		public GetUserWithIDCardByCodeQueryResultSetModelValueNodeCollectionValueNode()
		{
		}
	}
	#endregion

	#region Validator
	
	/// <summary>
	/// GetUserWithIDCardByCodeQueryResultSetModelValidator
	/// </summary>
	[System.Serializable()]
	public class GetUserWithIDCardByCodeQueryResultSetModelValidator : GetUserWithIDCardByCodeQueryResultSetModelValidatorGenerated
	{
	}
	#endregion
}
