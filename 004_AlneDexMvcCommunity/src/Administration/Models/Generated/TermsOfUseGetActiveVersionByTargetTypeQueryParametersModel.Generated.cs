/*
 * Defines the abstract bases for the parameters of the get-active-version-by-target-type query: a
 * model with a TargetTypesValueNode and a BooleanValueNode, a validator that always passes, a
 * value node wrapping the model, and two collection bases. The constructor fills both nodes and
 * registers each as a child before attaching the concrete validator. IsDirty reports a change when
 * the base or either node is dirty.
 */
namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	[Serializable]
	public abstract class TermsOfUseGetActiveVersionByTargetTypeQueryParametersModelGenerated : MVCModelBase
	{
		private TargetTypesValueNode _targetType;
		private BooleanValueNode _getAuditFields;
		public virtual TargetTypesValueNode TargetType
		{
			get { return _targetType; }
			protected set { _targetType = value; }
		}
		public virtual BooleanValueNode GetAuditFields
		{
			get { return _getAuditFields; }
			protected set { _getAuditFields = value; }
		}
		public override bool IsDirty
		{
			get
			{
				// Evaluated left to right with short-circuit, so a dirty base skips both node
				// checks. Each node must be non-null, which the constructor ensures.
				return base.IsDirty ||
							 this._targetType.IsDirty ||
							 this._getAuditFields.IsDirty;
			}
		}
		public TermsOfUseGetActiveVersionByTargetTypeQueryParametersModelGenerated ()
		{
			TargetType = new TargetTypesValueNode();
			// The node is assigned through its property and then passed to AddChildNode, so the
			// tree child is the same instance IsDirty reads. A later protected set only swaps the
			// field and does not register the replacement as a child.
			this.AddChildNode(TargetType);
			GetAuditFields = new BooleanValueNode();
			this.AddChildNode(GetAuditFields);
			Validator = new TermsOfUseGetActiveVersionByTargetTypeQueryParametersModelValidator();
		}
	}
	[Serializable]
	public abstract class TermsOfUseGetActiveVersionByTargetTypeQueryParametersModelValidatorGenerated : NodeValidator<TermsOfUseGetActiveVersionByTargetTypeQueryParametersModel>
	{
		protected override bool OnValidate(TermsOfUseGetActiveVersionByTargetTypeQueryParametersModel node)
		{
			Boolean result = true;
			return result;
		}
	}
	[Serializable]
	public abstract class TermsOfUseGetActiveVersionByTargetTypeQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<TermsOfUseGetActiveVersionByTargetTypeQueryParametersModel>
	{
		public TermsOfUseGetActiveVersionByTargetTypeQueryParametersModelValueNodeGenerated()
			: base()
		{
		}

		public TermsOfUseGetActiveVersionByTargetTypeQueryParametersModelValueNodeGenerated(TermsOfUseGetActiveVersionByTargetTypeQueryParametersModel value)
			: base(value)
		{
		}
	}

	[Serializable]
	public abstract class TermsOfUseGetActiveVersionByTargetTypeQueryParametersModelCollectionGenerated : NodeBase<TermsOfUseGetActiveVersionByTargetTypeQueryParametersModel>
	{
	}
	[Serializable]
	public abstract class TermsOfUseGetActiveVersionByTargetTypeQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<TermsOfUseGetActiveVersionByTargetTypeQueryParametersModelValueNode, TermsOfUseGetActiveVersionByTargetTypeQueryParametersModel>
	{
	}
}
