/*
 * Supplies the concrete classes for the invited-parties result set model. Each class adds only
 * constructors on top of its abstract base. The six value nodes, the IsDirty logic and the
 * validation that always returns true are all inherited. The base model constructor creates
 * GetInvitedPartiesQueryResultSetModelValidator, and the base generic parameters refer to these
 * classes.
 */
using System;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Events;
using AlneDex.Mvc.Community.Quanotec.Models.Generated;
using AlneDex.Mvc.Community.Quanotec.Models;

namespace AlneDex.Mvc.Community.Quanotec.Models
{
	/// <summary>
	///  Main Model class GetInvitedPartiesQueryResultSetModel
	/// </summary>
	[Serializable]
	public class GetInvitedPartiesQueryResultSetModel : GetInvitedPartiesQueryResultSetModelGenerated
	{
		#region Constructors
		
		/// <summary>
		/// The base constructor builds and registers all six nodes and installs the validator, so a
		/// new instance is fully populated.
		/// </summary>
		public GetInvitedPartiesQueryResultSetModel()
		: base()
		{
		}
		#endregion Constructors
	}

	/// <summary>
	///  Validator class GetInvitedPartiesQueryResultSetModelValidator
	/// </summary>
	[Serializable]
	public class GetInvitedPartiesQueryResultSetModelValidator : GetInvitedPartiesQueryResultSetModelValidatorGenerated
	{
	}

	/// <summary>
	///  ValueNode class GetInvitedPartiesQueryResultSetModelValueNode
	/// </summary>
	[Serializable]
	public class GetInvitedPartiesQueryResultSetModelValueNode : GetInvitedPartiesQueryResultSetModelValueNodeGenerated
	{
		#region Constructors

		/// <summary>
		/// Leaves the wrapped value to the base default.
		/// </summary>
		public GetInvitedPartiesQueryResultSetModelValueNode() : base() { }

		/// <summary>
		/// Passes the result set model through to the base value node unchanged.
		/// </summary>
		public GetInvitedPartiesQueryResultSetModelValueNode(GetInvitedPartiesQueryResultSetModel value)
			: base(value)
		{
		}

		#endregion Constructors
	}

	/// <summary>
	///  Collection class GetInvitedPartiesQueryResultSetModelCollection
	/// </summary>
	[Serializable]
	public class GetInvitedPartiesQueryResultSetModelCollection : GetInvitedPartiesQueryResultSetModelCollectionGenerated
	{
		#region Constructors

		/// <summary>
		/// Public, unlike the protected base constructor it calls.
		/// </summary>
		public GetInvitedPartiesQueryResultSetModelCollection() : base() { }

		#endregion Constructors
	}

	/// <summary>
	///  Collection class GetInvitedPartiesQueryResultSetModelValueNodeCollectionValueNode
	/// </summary>
	[Serializable]
	public class GetInvitedPartiesQueryResultSetModelValueNodeCollectionValueNode : GetInvitedPartiesQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors

		/// <summary>
		/// Exposes the protected base constructor of the value node collection.
		/// </summary>
		public GetInvitedPartiesQueryResultSetModelValueNodeCollectionValueNode() : base() { }

		#endregion Constructors
	}

}
