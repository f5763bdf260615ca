using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Common.Models.Generated;

namespace AlneDex.Mvc.Community.Common.Models
{
	/// <summary>
	/// Model implementation.
	/// </summary>
	[System.Serializable()]
	public class GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModel : GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModelGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModel() : base()
		{
			// Initialize your node customizations here.

		}
	}

	/// <summary>
	/// Value node implementation.
	/// </summary>
	[System.Serializable()]
	public class GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModelValueNode : GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModelValueNode() : base()
		{
			// Initialize your node customizations here.

		}
		/// <summary>
		/// Constructor with initial setter for value.
		/// </summary>
		/// <param name="value">Bound model value.</param>
		public GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModelValueNode(GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModel value) : base(value)
		{
			// Initialize your node customizations here.

		}
	}

	/// <summary>
	/// Value node collection implementation.
	/// </summary>
	[System.Serializable()]
	public class GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModelCollection : GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModelCollectionGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModelCollection() : base()
		{
			// Initialize your node customizations here.

		}
	}

	/// <summary>
	/// Value node collection item implementation.
	/// </summary>
	[System.Serializable()]
	public class GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode : GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode() : base()
		{
			// Initialize your node customizations here.

		}
	}

	/// <summary>
	/// Node validator implementation.
	/// </summary>
	[System.Serializable()]
	public class GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModelValidator : GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModelValidatorGenerated
	{		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModelValidator() : base()
		{
			// Initialize your validator customizations here.

		}
	}
}
