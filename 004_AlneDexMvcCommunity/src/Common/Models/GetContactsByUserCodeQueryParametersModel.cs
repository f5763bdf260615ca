using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Common.Models.Generated;

namespace AlneDex.Mvc.Community.Common.Models
{
	/// <summary>
	/// Model implementation.
	/// </summary>
	[System.Serializable()]
	public class GetContactsByUserCodeQueryParametersModel : GetContactsByUserCodeQueryParametersModelGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GetContactsByUserCodeQueryParametersModel() : base()
		{
			// Initialize your node customizations here.

		}
	}

	/// <summary>
	/// Value node implementation.
	/// </summary>
	[System.Serializable()]
	public class GetContactsByUserCodeQueryParametersModelValueNode : GetContactsByUserCodeQueryParametersModelValueNodeGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GetContactsByUserCodeQueryParametersModelValueNode() : base()
		{
			// Initialize your node customizations here.

		}
		/// <summary>
		/// Constructor with initial setter for value.
		/// </summary>
		/// <param name="value">Bound model value.</param>
		public GetContactsByUserCodeQueryParametersModelValueNode(GetContactsByUserCodeQueryParametersModel value) : base(value)
		{
			// Initialize your node customizations here.

		}
	}

	/// <summary>
	/// Value node collection implementation.
	/// </summary>
	[System.Serializable()]
	public class GetContactsByUserCodeQueryParametersModelCollection : GetContactsByUserCodeQueryParametersModelCollectionGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GetContactsByUserCodeQueryParametersModelCollection() : base()
		{
			// Initialize your node customizations here.

		}
	}

	/// <summary>
	/// Value node collection item implementation.
	/// </summary>
	[System.Serializable()]
	public class GetContactsByUserCodeQueryParametersModelValueNodeCollectionValueNode : GetContactsByUserCodeQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GetContactsByUserCodeQueryParametersModelValueNodeCollectionValueNode() : base()
		{
			// Initialize your node customizations here.

		}
	}

	/// <summary>
	/// Node validator implementation.
	/// </summary>
	[System.Serializable()]
	public class GetContactsByUserCodeQueryParametersModelValidator : GetContactsByUserCodeQueryParametersModelValidatorGenerated
	{		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GetContactsByUserCodeQueryParametersModelValidator() : base()
		{
			// Initialize your validator customizations here.

		}
	}
}
