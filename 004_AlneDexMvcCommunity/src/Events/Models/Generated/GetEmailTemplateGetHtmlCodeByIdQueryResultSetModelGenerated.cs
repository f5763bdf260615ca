/*
 * Holds one row of email-template HTML data, an Id, a LanguageCode and the HtmlCode string, as
 * three child value nodes of one model, with its abstract validator, value-node wrapper and
 * collection types. The constructor builds each child, registers it in declaration order and
 * attaches the validator last. IsDirty is true when the base node or any of the three children
 * reports a change. A template row carries a single HTML string, whereas the content row has
 * separate body and title strings.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Events.Models.Generated
{
	/// <summary>
	/// EmailTemplate data
	/// </summary>
	[Serializable]
	public abstract partial class GetEmailTemplateGetHtmlCodeByIdQueryResultSetModelGenerated : MVCModelBase
	{
		#region Declarations ------------------------------
		
		//- Declarations - Child Node Declarations -----------
		private Int64ValueNode _id;

		/// <summary>
		/// LanguageCode appears in the result as well as in the parameters, so a row records which
		/// language its HtmlCode is in.
		/// </summary>
		private StringValueNode _languageCode;

		private StringValueNode _htmlCode;


		/// <summary>
		/// Each property exposes its node publicly, but only a subclass can replace it, which keeps
		/// the registered child and the field the same object.
		/// </summary>
		public virtual Int64ValueNode Id
		{
			get { return _id; }
			protected set { _id = value; }
		}

		public virtual StringValueNode LanguageCode
		{
			get { return _languageCode; }
			protected set { _languageCode = value; }
		}

		public virtual StringValueNode HtmlCode
		{
			get { return _htmlCode; }
			protected set { _htmlCode = value; }
		}

		#endregion
		#region Init --------------------------------------
		public override bool IsDirty
		{
			// A new child must be added both here and in the constructor. For example, an edit to
			// HtmlCode alone leaves the first three operands false, and the last one returns true.
			get { return base.IsDirty || this._id.IsDirty || this._languageCode.IsDirty || this._htmlCode.IsDirty; }
		}

		public GetEmailTemplateGetHtmlCodeByIdQueryResultSetModelGenerated()
		{
			//- Init - Child Nodes initialization ----------------
			this.Id = new Int64ValueNode();
			// Assignment precedes registration in each pair, so AddChildNode never receives a null
			// node.
			this.AddChildNode(this.Id);
			//- Init - Child Nodes initialization ----------------
			this.LanguageCode = new StringValueNode();
			this.AddChildNode(this.LanguageCode);
			//- Init - Child Nodes initialization ----------------
			this.HtmlCode = new StringValueNode();
			// HtmlCode is registered last; the validator is set only after all three children
			// exist.
			this.AddChildNode(this.HtmlCode);
			//- Init - Validator initialization ----------------
			this.Validator = new GetEmailTemplateGetHtmlCodeByIdQueryResultSetModelValidator();
		}
		#endregion
	}

	/// <summary>
	/// EmailTemplate data
	/// </summary>
	[Serializable]
	public abstract partial class GetEmailTemplateGetHtmlCodeByIdQueryResultSetModelValidatorGenerated : NodeValidator<GetEmailTemplateGetHtmlCodeByIdQueryResultSetModel>
	{
		#region Init --------------------------------------
		protected override Boolean OnValidate(GetEmailTemplateGetHtmlCodeByIdQueryResultSetModel node)
		{
			// Returns true for any node, so Id, LanguageCode and HtmlCode are not checked here.
			Boolean returnValue = true;
			return returnValue;
		}
		#endregion
	}


	/// <summary>
	/// EmailTemplate data
	/// </summary>
	[Serializable]
	public abstract partial class GetEmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetEmailTemplateGetHtmlCodeByIdQueryResultSetModel>
	{
		#region Init --------------------------------------
		public GetEmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNodeGenerated()
			: base()
		{ }
		
		/// <summary>
		/// Wraps an existing result-set model; both constructors only forward to
		/// MVCModelValueNodeBase.
		/// </summary>
		public GetEmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNodeGenerated(GetEmailTemplateGetHtmlCodeByIdQueryResultSetModel value)
			: base(value)
		{ }
		#endregion
	}


	/// <summary>
	/// EmailTemplate data
	/// </summary>
	[Serializable]
	public abstract partial class GetEmailTemplateGetHtmlCodeByIdQueryResultSetModelCollectionGenerated : NodeBase<GetEmailTemplateGetHtmlCodeByIdQueryResultSetModel>
	{
	}


	/// <summary>
	/// EmailTemplate data
	/// </summary>
	[Serializable]
	public abstract partial class GetEmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetEmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNode, GetEmailTemplateGetHtmlCodeByIdQueryResultSetModel>
	{
	}
}
