/*
 * Supplies the concrete classes for the invited-parties query parameters model. Each class adds
 * only constructors, so the fields, dirty tracking and accept-all validation all come from the
 * abstract base layer. The base layer names these types: the model constructor instantiates
 * GetInvitedPartiesQueryParametersModelValidator, and the value node and collection bases take
 * these classes as type arguments.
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
	///  Main Model class GetInvitedPartiesQueryParametersModel
	/// </summary>
	[Serializable]
	public class GetInvitedPartiesQueryParametersModel : GetInvitedPartiesQueryParametersModelGenerated
	{
		#region Constructors
		
		/// <summary>
		/// The base constructor creates the RequestUniqueIdentifier node and installs the validator
		/// before this empty body runs.
		/// </summary>
		public GetInvitedPartiesQueryParametersModel()
		: base()
		{
		}
		#endregion Constructors
	}

	/// <summary>
	///  Validator class GetInvitedPartiesQueryParametersModelValidator
	/// </summary>
	[Serializable]
	public class GetInvitedPartiesQueryParametersModelValidator : GetInvitedPartiesQueryParametersModelValidatorGenerated
	{
	}

	/// <summary>
	///  ValueNode class GetInvitedPartiesQueryParametersModelValueNode
	/// </summary>
	[Serializable]
	public class GetInvitedPartiesQueryParametersModelValueNode : GetInvitedPartiesQueryParametersModelValueNodeGenerated
	{
		#region Constructors

		/// <summary>
		/// Leaves the wrapped value to the base default.
		/// </summary>
		public GetInvitedPartiesQueryParametersModelValueNode() : base() { }

		/// <summary>
		/// Forwards the wrapped model to the base value node constructor unchanged.
		/// </summary>
		public GetInvitedPartiesQueryParametersModelValueNode(GetInvitedPartiesQueryParametersModel value)
			: base(value)
		{
		}

		#endregion Constructors
	}

	/// <summary>
	///  Collection class GetInvitedPartiesQueryParametersModelCollection
	/// </summary>
	[Serializable]
	public class GetInvitedPartiesQueryParametersModelCollection : GetInvitedPartiesQueryParametersModelCollectionGenerated
	{
		#region Constructors

		/// <summary>
		/// Public here while the base constructor is protected, which makes this the class to
		/// instantiate.
		/// </summary>
		public GetInvitedPartiesQueryParametersModelCollection() : base() { }

		#endregion Constructors
	}

	/// <summary>
	///  Collection class GetInvitedPartiesQueryParametersModelValueNodeCollectionValueNode
	/// </summary>
	[Serializable]
	public class GetInvitedPartiesQueryParametersModelValueNodeCollectionValueNode : GetInvitedPartiesQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors

		/// <summary>
		/// Public entry point for the protected base constructor of the value node collection.
		/// </summary>
		public GetInvitedPartiesQueryParametersModelValueNodeCollectionValueNode() : base() { }

		#endregion Constructors
	}

}
