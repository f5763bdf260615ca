using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
	#region Node
	
	/// <summary>
	/// GetUsersContactByCompanyCodeQueryParametersModel
	///
	/// Exposed RootNode for this model
	/// </summary>
	[System.Serializable()]
	public class GetUsersContactByCompanyCodeQueryParametersModel : GetUsersContactByCompanyCodeQueryParametersModelGenerated
	{
		/// <summary>
		/// Runs after the generated base constructor, so the Code child and the validator already
		/// exist by the time any code added here executes.
		/// </summary>
		public GetUsersContactByCompanyCodeQueryParametersModel()
		{
		}
	}
	#endregion

	#region ValueNode
	
	/// <summary>
	/// GetUsersContactByCompanyCodeQueryParametersModelValueNode
	///
	/// This ValueNode is designed to act as an array of <see cref="T:AlneDex.Mvc.Community.Users.Models.GetUsersContactByCompanyCodeQueryParametersModel" /> models for use within your models,
	/// it is aware of model historical data and handles model linking.
	/// 
	/// It should be used only when you want to model your data in this way, if you only need to pass 1 <see cref="T:AlneDex.Mvc.Community.Users.Models.GetUsersContactByCompanyCodeQueryParametersModel" /> model,
	/// it can be used without this ValueNode.
	/// </summary>
	[System.Serializable()]
	public class GetUsersContactByCompanyCodeQueryParametersModelValueNode : GetUsersContactByCompanyCodeQueryParametersModelValueNodeGenerated
	{
		/// <summary>
		/// An empty node holding no model; the generated base receives no value.
		/// </summary>
		public GetUsersContactByCompanyCodeQueryParametersModelValueNode()
		{
		}
		
		/// <summary>
		/// Wraps one parameters model so it can be linked or tracked as a single value; the model
		/// is handed to the generated base unchanged.
		/// </summary>
		public GetUsersContactByCompanyCodeQueryParametersModelValueNode(GetUsersContactByCompanyCodeQueryParametersModel value) : base(value)
		{
		}
	}
	#endregion

	#region CollectionNode
	
	/// <summary>
	/// GetUsersContactByCompanyCodeQueryParametersModelCollection
	/// 
	/// This CollectionNode is designed to act as an array of <see cref="T:AlneDex.Mvc.Community.Users.Models.GetUsersContactByCompanyCodeQueryParametersModel" /> models for use within your models,
	/// it is NOT aware of historical data. (use ValueNode)
	/// </summary>
	[System.Serializable()]
	public class GetUsersContactByCompanyCodeQueryParametersModelCollection : GetUsersContactByCompanyCodeQueryParametersModelCollectionGenerated
	{
		/// <summary>
		/// Plain collection of parameter models with no historical data; use the ValueNode forms
		/// when history or linking matters.
		/// </summary>
		public GetUsersContactByCompanyCodeQueryParametersModelCollection()
		{
		}
	}
	#endregion
	
	#region ValueNodeCollection
	
	/// <summary>
	/// GetUsersContactByCompanyCodeQueryParametersModelValueNodeCollectionValueNode
	///
	/// This ValueNodeCollectionValueNode is designed to act as an array of <see cref="T:AlneDex.Mvc.Community.Users.Models.GetUsersContactByCompanyCodeQueryParametersModelValueNode" /> values (ValueNodes) for use within your models,
	/// it is aware of model historical data and handles model linking.
	/// 
	/// It should be used when you need to Link a collection of GetUsersContactByCompanyCodeQueryParametersModelValueNode to other models
	/// </summary>
	[System.Serializable()]
	public class GetUsersContactByCompanyCodeQueryParametersModelValueNodeCollectionValueNode : GetUsersContactByCompanyCodeQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Holds ValueNodes rather than bare models, so each entry keeps its own history and
		/// linking.
		/// </summary>
		public GetUsersContactByCompanyCodeQueryParametersModelValueNodeCollectionValueNode()
		{
		}
	}
	#endregion

	#region Validator
	
	/// <summary>
	/// GetUsersContactByCompanyCodeQueryParametersModelValidator
	/// </summary>
	[System.Serializable()]
	public class GetUsersContactByCompanyCodeQueryParametersModelValidator : GetUsersContactByCompanyCodeQueryParametersModelValidatorGenerated
	{
	}
	#endregion
}
