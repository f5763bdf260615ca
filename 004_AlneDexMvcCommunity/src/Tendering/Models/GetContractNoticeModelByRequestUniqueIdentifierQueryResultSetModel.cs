/*
 * Supplies the concrete classes for the lookup by request unique identifier. Each adds only
 * constructors that forward to its generated base, so all node setup, dirty tracking and
 * validation come from there. Creating the model runs the generated constructor, which builds the
 * Id and UniqueIdentifier nodes and instantiates the validator declared at the end of this file.
 */
using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// The empty constructor still runs the generated base constructor implicitly, so a new
	/// instance already has both child nodes and a validator.
	/// </summary>
	[Serializable]
	public class GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetModel : AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetModelGenerated
	{
		#region Constructors
		// Public Constructors
		public GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetModel()
		{
		}
		#endregion Constructors
	}
	[Serializable]
	public class GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetModelValueNodeGenerated
	{
		#region Constructors
		// Public Constructors
		public GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetModelValueNode()
			:base()
		{
		}
		/// <summary>
		/// Wraps an existing model; the base receives the value unchanged.
		/// </summary>
		public GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetModelValueNode(GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetModel value) 
			:base(value)
		{
		}
		#endregion Constructors
	}
	/// <summary>
	/// Exposes a public constructor for the collection, whose generated base adds no members.
	/// </summary>
	[Serializable]
	public class GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetModelCollection : AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetModelCollectionGenerated
	{
		#region Constructors
		public GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetModelCollection()
			:base()
		{
		}
		#endregion Constructors
	}
	/// <summary>
	/// Makes the value-node collection creatable by providing a public constructor over the
	/// protected generated one.
	/// </summary>
	[Serializable]
	public class GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors
		// Public Constructors
		public GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode()
			:base()
		{
		}
		#endregion Constructors
	}
	/// <summary>
	/// The generated model constructor creates this type, so removing or renaming it breaks model
	/// construction. It inherits an OnValidate that returns true.
	/// </summary>
	[Serializable]
	public class GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetModelValidator : AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetModelValidatorGenerated
	{
		#region Constructors
		// Public Constructors
		public GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetModelValidator()
		{
		}
		#endregion Constructors
	}
}
