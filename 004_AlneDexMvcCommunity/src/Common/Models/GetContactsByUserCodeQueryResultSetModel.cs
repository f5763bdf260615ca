using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Common.Models.Generated;

namespace AlneDex.Mvc.Community.Common.Models
{
	/// <summary>
	/// Model implementation.
	/// </summary>
	[System.Serializable()]
	public class GetContactsByUserCodeQueryResultSetModel : GetContactsByUserCodeQueryResultSetModelGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GetContactsByUserCodeQueryResultSetModel() : base()
		{
			// Initialize your node customizations here.

		}
	}

	/// <summary>
	/// Value node implementation.
	/// </summary>
	[System.Serializable()]
	public class GetContactsByUserCodeQueryResultSetModelValueNode : GetContactsByUserCodeQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GetContactsByUserCodeQueryResultSetModelValueNode() : base()
		{
			// Initialize your node customizations here.

		}
		/// <summary>
		/// Constructor with initial setter for value.
		/// </summary>
		/// <param name="value">Bound model value.</param>
		public GetContactsByUserCodeQueryResultSetModelValueNode(GetContactsByUserCodeQueryResultSetModel value) : base(value)
		{
			// Initialize your node customizations here.

		}
	}

	/// <summary>
	/// Value node collection implementation.
	/// </summary>
	[System.Serializable()]
	public class GetContactsByUserCodeQueryResultSetModelCollection : GetContactsByUserCodeQueryResultSetModelCollectionGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GetContactsByUserCodeQueryResultSetModelCollection() : base()
		{
			// Initialize your node customizations here.

		}
	}

	/// <summary>
	/// Value node collection item implementation.
	/// </summary>
	[System.Serializable()]
	public class GetContactsByUserCodeQueryResultSetModelValueNodeCollectionValueNode : GetContactsByUserCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GetContactsByUserCodeQueryResultSetModelValueNodeCollectionValueNode() : base()
		{
			// Initialize your node customizations here.

		}
	}

	/// <summary>
	/// Node validator implementation.
	/// </summary>
	[System.Serializable()]
	public class GetContactsByUserCodeQueryResultSetModelValidator : GetContactsByUserCodeQueryResultSetModelValidatorGenerated
	{		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GetContactsByUserCodeQueryResultSetModelValidator() : base()
		{
			// Initialize your validator customizations here.

		}
	}
}
