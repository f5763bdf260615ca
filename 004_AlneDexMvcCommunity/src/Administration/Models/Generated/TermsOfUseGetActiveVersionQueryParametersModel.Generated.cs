/*
 * Defines the abstract bases for the parameters of the get-active-version query, whose single
 * input is a TargetTypesValueNode named TermsTarget. The model constructor creates that node,
 * registers it as a child and attaches the concrete validator, whose check always returns true.
 * IsDirty is true when the base or TermsTarget is dirty. A value node wrapping the model and two
 * collection bases complete the set.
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
	public abstract class TermsOfUseGetActiveVersionQueryParametersModelGenerated : MVCModelBase
	{
		private TargetTypesValueNode _termsTarget;
		public virtual TargetTypesValueNode TermsTarget
		{
			get { return _termsTarget; }
			protected set { _termsTarget = value; }
		}
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty ||
							 this._termsTarget.IsDirty;
			}
		}
		public TermsOfUseGetActiveVersionQueryParametersModelGenerated ()
		{
			TermsTarget = new TargetTypesValueNode();
			// Registering after the property assignment makes the tree child and the node that
			// IsDirty checks one and the same object.
			this.AddChildNode(TermsTarget);
			Validator = new TermsOfUseGetActiveVersionQueryParametersModelValidator();
		}
	}
	[Serializable]
	public abstract class TermsOfUseGetActiveVersionQueryParametersModelValidatorGenerated : NodeValidator<TermsOfUseGetActiveVersionQueryParametersModel>
	{
		/// <summary>
		/// Any model passes here, since there are no per-field rules.
		/// </summary>
		protected override bool OnValidate(TermsOfUseGetActiveVersionQueryParametersModel node)
		{
			Boolean result = true;
			return result;
		}
	}
	[Serializable]
	public abstract class TermsOfUseGetActiveVersionQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<TermsOfUseGetActiveVersionQueryParametersModel>
	{
		public TermsOfUseGetActiveVersionQueryParametersModelValueNodeGenerated()
			: base()
		{
		}

		public TermsOfUseGetActiveVersionQueryParametersModelValueNodeGenerated(TermsOfUseGetActiveVersionQueryParametersModel value)
			: base(value)
		{
		}
	}

	[Serializable]
	public abstract class TermsOfUseGetActiveVersionQueryParametersModelCollectionGenerated : NodeBase<TermsOfUseGetActiveVersionQueryParametersModel>
	{
	}
	[Serializable]
	public abstract class TermsOfUseGetActiveVersionQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<TermsOfUseGetActiveVersionQueryParametersModelValueNode, TermsOfUseGetActiveVersionQueryParametersModel>
	{
	}
}
