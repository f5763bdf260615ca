/*
 * Holds the one string parameter of the email-content-by-name query as a small tree of value
 * nodes, plus the abstract validator, value-node wrapper and collection types that go with it. The
 * model constructor creates the EmailContentName child, registers it with AddChildNode and then
 * attaches the validator, so an instance is complete as soon as it is built. IsDirty reports a
 * change when the base node or that child reports one.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Events.Models.Generated
{
	/// <summary>
	/// Parameters of GetEmailContentByNameDCQuery
	/// </summary>
	[Serializable]
	public abstract partial class GetEmailContentByNameDCQueryParametersModelGenerated : MVCModelBase
	{
		#region Declarations ------------------------------
		
		//- Declarations - Child Node Declarations -----------
		private StringValueNode _emailContentName;


		/// <summary>
		/// The setter is protected, so outside code reads this node and changes its value through
		/// it but cannot swap in a different node.
		/// </summary>
		public virtual StringValueNode EmailContentName
		{
			get { return _emailContentName; }
			protected set { _emailContentName = value; }
		}

		#endregion
		#region Init --------------------------------------
		public override bool IsDirty
		{
			// Short-circuit OR: if the base already reports a change the child is not asked;
			// otherwise the result is the child's own flag.
			get { return base.IsDirty || this._emailContentName.IsDirty; }
		}

		public GetEmailContentByNameDCQueryParametersModelGenerated()
		{
			//- Init - Child Nodes initialization ----------------
			this.EmailContentName = new StringValueNode();
			// Assignment must come first, because AddChildNode is passed the property's current
			// value, which would still be null if the two lines were swapped.
			this.AddChildNode(this.EmailContentName);
			//- Init - Validator initialization ----------------
			this.Validator = new GetEmailContentByNameDCQueryParametersModelValidator();
		}
		#endregion
	}

	/// <summary>
	/// Parameters of GetEmailContentByNameDCQuery
	/// </summary>
	[Serializable]
	public abstract partial class GetEmailContentByNameDCQueryParametersModelValidatorGenerated : NodeValidator<GetEmailContentByNameDCQueryParametersModel>
	{
		#region Init --------------------------------------
		protected override Boolean OnValidate(GetEmailContentByNameDCQueryParametersModel node)
		{
			// Returns true for any node, so this level adds no rule on EmailContentName.
			Boolean returnValue = true;
			return returnValue;
		}
		#endregion
	}


	/// <summary>
	/// Parameters of GetEmailContentByNameDCQuery
	/// </summary>
	[Serializable]
	public abstract partial class GetEmailContentByNameDCQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetEmailContentByNameDCQueryParametersModel>
	{
		#region Init --------------------------------------
		public GetEmailContentByNameDCQueryParametersModelValueNodeGenerated()
			: base()
		{ }
		
		/// <summary>
		/// Wraps an existing parameters model; like the parameterless form, it only forwards to
		/// MVCModelValueNodeBase.
		/// </summary>
		public GetEmailContentByNameDCQueryParametersModelValueNodeGenerated(GetEmailContentByNameDCQueryParametersModel value)
			: base(value)
		{ }
		#endregion
	}


	/// <summary>
	/// Parameters of GetEmailContentByNameDCQuery
	/// </summary>
	[Serializable]
	public abstract partial class GetEmailContentByNameDCQueryParametersModelCollectionGenerated : NodeBase<GetEmailContentByNameDCQueryParametersModel>
	{
	}


	/// <summary>
	/// Parameters of GetEmailContentByNameDCQuery
	/// </summary>
	[Serializable]
	public abstract partial class GetEmailContentByNameDCQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetEmailContentByNameDCQueryParametersModelValueNode, GetEmailContentByNameDCQueryParametersModel>
	{
	}
}
