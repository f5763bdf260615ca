/*
 * Supplies the non-abstract types for the email-content-by-name query parameters: the model, its
 * value-node wrapper, its collection, its value-node collection and its validator. Apart from the
 * wrapper's pass-through constructors they declare no members, so the EmailContentName node, the
 * dirty tracking and the validation all come from the abstract bases in the Generated namespace.
 * The model's base constructor creates the validator declared here with no arguments, so that
 * class must keep a parameterless constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Events.Models
{
	/// <summary>
	/// Parameters of GetEmailContentByNameDCQuery
	/// </summary>
	[Serializable]
	public partial class GetEmailContentByNameDCQueryParametersModel : Generated.GetEmailContentByNameDCQueryParametersModelGenerated
	{
		#region Init --------------------------------------
				#endregion
	}


	/// <summary>
	/// Parameters of GetEmailContentByNameDCQuery
	/// </summary>
	[Serializable]
	public partial class GetEmailContentByNameDCQueryParametersModelValueNode : Generated.GetEmailContentByNameDCQueryParametersModelValueNodeGenerated
	{
		#region Init --------------------------------------
		/// <summary>
		/// The abstract base cannot be created directly, so these constructors are the only way to
		/// build this wrapper; this one starts it with no model.
		/// </summary>
		public GetEmailContentByNameDCQueryParametersModelValueNode()
			: base()
		{ }
		
		/// <summary>
		/// Hands the given model unchanged down the chain to MVCModelValueNodeBase.
		/// </summary>
		public GetEmailContentByNameDCQueryParametersModelValueNode(GetEmailContentByNameDCQueryParametersModel value)
			: base(value)
		{ }
		#endregion
	}


	/// <summary>
	/// Parameters of GetEmailContentByNameDCQuery
	/// </summary>
	[Serializable]
	public partial class GetEmailContentByNameDCQueryParametersModelCollection : Generated.GetEmailContentByNameDCQueryParametersModelCollectionGenerated
	{
		#region Init --------------------------------------
				#endregion
	}


	/// <summary>
	/// Parameters of GetEmailContentByNameDCQuery
	/// </summary>
	[Serializable]
	public partial class GetEmailContentByNameDCQueryParametersModelValueNodeCollectionValueNode : Generated.GetEmailContentByNameDCQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		#region Init --------------------------------------
				#endregion
	}


	/// <summary>
	/// Parameters of GetEmailContentByNameDCQuery
	/// </summary>
	[Serializable]
	public partial class GetEmailContentByNameDCQueryParametersModelValidator : Generated.GetEmailContentByNameDCQueryParametersModelValidatorGenerated
	{
	}
}
