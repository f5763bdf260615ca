/*
 * Defines the abstract bases for the result of the terms-of-use exists query: a model holding one
 * boolean node, a validator, a value node wrapping the model, and two collection bases. The
 * model's constructor builds the node, registers it as a child and attaches the concrete
 * validator. IsDirty then combines the base flag with that node's flag.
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
	public abstract class TermsOfUseExistsQueryResultSetModelGenerated : MVCModelBase
	{
		private BooleanValueNode _termsOfUseExists;
		public virtual BooleanValueNode TermsOfUseExists
		{
			get { return _termsOfUseExists; }
			protected set { _termsOfUseExists = value; }
		}
		/// <summary>
		/// Short-circuits, so the node's flag is read only when the base reports clean. It assumes
		/// the node is non-null, which holds after the constructor unless a subclass sets null
		/// through the protected setter.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty ||
							 this._termsOfUseExists.IsDirty;
			}
		}
		public TermsOfUseExistsQueryResultSetModelGenerated ()
		{
			TermsOfUseExists = new BooleanValueNode();
			this.AddChildNode(TermsOfUseExists);
			Validator = new TermsOfUseExistsQueryResultSetModelValidator();
		}
	}
	[Serializable]
	public abstract class TermsOfUseExistsQueryResultSetModelValidatorGenerated : NodeValidator<TermsOfUseExistsQueryResultSetModel>
	{
		/// <summary>
		/// No field rule is checked, so this step always passes.
		/// </summary>
		protected override bool OnValidate(TermsOfUseExistsQueryResultSetModel node)
		{
			Boolean result = true;
			return result;
		}
	}
	[Serializable]
	public abstract class TermsOfUseExistsQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<TermsOfUseExistsQueryResultSetModel>
	{
		public TermsOfUseExistsQueryResultSetModelValueNodeGenerated()
			: base()
		{
		}

		public TermsOfUseExistsQueryResultSetModelValueNodeGenerated(TermsOfUseExistsQueryResultSetModel value)
			: base(value)
		{
		}
	}

	[Serializable]
	public abstract class TermsOfUseExistsQueryResultSetModelCollectionGenerated : NodeBase<TermsOfUseExistsQueryResultSetModel>
	{
	}
	[Serializable]
	public abstract class TermsOfUseExistsQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<TermsOfUseExistsQueryResultSetModelValueNode, TermsOfUseExistsQueryResultSetModel>
	{
	}
}
