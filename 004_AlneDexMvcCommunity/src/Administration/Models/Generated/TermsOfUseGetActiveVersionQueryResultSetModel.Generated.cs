/*
 * Defines the abstract bases for one row of the get-active-version query result: a model with a
 * version id, a name and a terms id, a validator that always passes, a value node wrapping the
 * model, and two collection bases. The constructor creates the three nodes in that order, adds
 * each as a child right after it is set, and then attaches the concrete validator. IsDirty is the
 * OR of the base flag and the three node flags.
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
	public abstract class TermsOfUseGetActiveVersionQueryResultSetModelGenerated : MVCModelBase
	{
		private Int64ValueNode _termsOfUseVersionId;
		private StringValueNode _termsOfUseName;
		private Int64ValueNode _termsOfUseId;
		public virtual Int64ValueNode TermsOfUseVersionId
		{
			get { return _termsOfUseVersionId; }
			protected set { _termsOfUseVersionId = value; }
		}
		public virtual StringValueNode TermsOfUseName
		{
			get { return _termsOfUseName; }
			protected set { _termsOfUseName = value; }
		}
		public virtual Int64ValueNode TermsOfUseId
		{
			get { return _termsOfUseId; }
			protected set { _termsOfUseId = value; }
		}
		public override bool IsDirty
		{
			get
			{
				// Checks stop at the first dirty flag. For example, if TermsOfUseName is dirty,
				// TermsOfUseId is never read. All three fields must be non-null, which is how the
				// constructor leaves them.
				return base.IsDirty ||
							 this._termsOfUseVersionId.IsDirty ||
							 this._termsOfUseName.IsDirty ||
							 this._termsOfUseId.IsDirty;
			}
		}
		public TermsOfUseGetActiveVersionQueryResultSetModelGenerated ()
		{
			TermsOfUseVersionId = new Int64ValueNode();
			this.AddChildNode(TermsOfUseVersionId);
			TermsOfUseName = new StringValueNode();
			this.AddChildNode(TermsOfUseName);
			TermsOfUseId = new Int64ValueNode();
			this.AddChildNode(TermsOfUseId);
			Validator = new TermsOfUseGetActiveVersionQueryResultSetModelValidator();
		}
	}
	[Serializable]
	public abstract class TermsOfUseGetActiveVersionQueryResultSetModelValidatorGenerated : NodeValidator<TermsOfUseGetActiveVersionQueryResultSetModel>
	{
		/// <summary>
		/// Returns true for every model, so nothing is required here, not even the ids.
		/// </summary>
		protected override bool OnValidate(TermsOfUseGetActiveVersionQueryResultSetModel node)
		{
			Boolean result = true;
			return result;
		}
	}
	[Serializable]
	public abstract class TermsOfUseGetActiveVersionQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<TermsOfUseGetActiveVersionQueryResultSetModel>
	{
		public TermsOfUseGetActiveVersionQueryResultSetModelValueNodeGenerated()
			: base()
		{
		}

		public TermsOfUseGetActiveVersionQueryResultSetModelValueNodeGenerated(TermsOfUseGetActiveVersionQueryResultSetModel value)
			: base(value)
		{
		}
	}

	[Serializable]
	public abstract class TermsOfUseGetActiveVersionQueryResultSetModelCollectionGenerated : NodeBase<TermsOfUseGetActiveVersionQueryResultSetModel>
	{
	}
	[Serializable]
	public abstract class TermsOfUseGetActiveVersionQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<TermsOfUseGetActiveVersionQueryResultSetModelValueNode, TermsOfUseGetActiveVersionQueryResultSetModel>
	{
	}
}
