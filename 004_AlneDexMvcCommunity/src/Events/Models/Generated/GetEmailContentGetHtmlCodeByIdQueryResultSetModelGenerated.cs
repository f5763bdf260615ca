/*
 * Holds one row of email-content HTML data, an Id, a Template number and the body and title HTML
 * strings, as four child value nodes of a single model. The model comes with an abstract
 * validator, value-node wrapper and collection types. The constructor creates each child,
 * registers it in declaration order and finally attaches the validator. IsDirty is true when the
 * base node or any of the four children reports a change, so editing only the title or only the
 * body still marks the model dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Events.Models.Generated
{
	/// <summary>
	/// EmailContent data
	/// </summary>
	[Serializable]
	public abstract partial class GetEmailContentGetHtmlCodeByIdQueryResultSetModelGenerated : MVCModelBase
	{
		#region Declarations ------------------------------
		
		//- Declarations - Child Node Declarations -----------
		private Int64ValueNode _id;

		/// <summary>
		/// Template is an Int64 node alongside Id, so it stores a number rather than any HTML text.
		/// </summary>
		private Int64ValueNode _template;

		private StringValueNode _bodyHTMLCode;

		private StringValueNode _titleHTMLCode;


		/// <summary>
		/// All four properties share this shape: a public getter and a protected setter, so callers
		/// edit values through the registered nodes without replacing them.
		/// </summary>
		public virtual Int64ValueNode Id
		{
			get { return _id; }
			protected set { _id = value; }
		}

		public virtual Int64ValueNode Template
		{
			get { return _template; }
			protected set { _template = value; }
		}

		public virtual StringValueNode BodyHTMLCode
		{
			get { return _bodyHTMLCode; }
			protected set { _bodyHTMLCode = value; }
		}

		public virtual StringValueNode TitleHTMLCode
		{
			get { return _titleHTMLCode; }
			protected set { _titleHTMLCode = value; }
		}

		#endregion
		#region Init --------------------------------------
		public override bool IsDirty
		{
			// Each added child must appear here as well as in the constructor, or changes to it
			// are not reported. For example, if only TitleHTMLCode changed, the first four
			// operands are false and the last one makes the result true.
			get { return base.IsDirty || this._id.IsDirty || this._template.IsDirty || this._bodyHTMLCode.IsDirty || this._titleHTMLCode.IsDirty; }
		}

		public GetEmailContentGetHtmlCodeByIdQueryResultSetModelGenerated()
		{
			//- Init - Child Nodes initialization ----------------
			this.Id = new Int64ValueNode();
			// Each child is assigned and then registered; swapping the two lines would pass null
			// to AddChildNode.
			this.AddChildNode(this.Id);
			//- Init - Child Nodes initialization ----------------
			this.Template = new Int64ValueNode();
			this.AddChildNode(this.Template);
			//- Init - Child Nodes initialization ----------------
			this.BodyHTMLCode = new StringValueNode();
			this.AddChildNode(this.BodyHTMLCode);
			//- Init - Child Nodes initialization ----------------
			this.TitleHTMLCode = new StringValueNode();
			// TitleHTMLCode is registered last, after BodyHTMLCode, following the order in which
			// the fields are declared.
			this.AddChildNode(this.TitleHTMLCode);
			//- Init - Validator initialization ----------------
			this.Validator = new GetEmailContentGetHtmlCodeByIdQueryResultSetModelValidator();
		}
		#endregion
	}

	/// <summary>
	/// EmailContent data
	/// </summary>
	[Serializable]
	public abstract partial class GetEmailContentGetHtmlCodeByIdQueryResultSetModelValidatorGenerated : NodeValidator<GetEmailContentGetHtmlCodeByIdQueryResultSetModel>
	{
		#region Init --------------------------------------
		protected override Boolean OnValidate(GetEmailContentGetHtmlCodeByIdQueryResultSetModel node)
		{
			// Returns true for any node, so none of the four fields is checked at this level.
			Boolean returnValue = true;
			return returnValue;
		}
		#endregion
	}


	/// <summary>
	/// EmailContent data
	/// </summary>
	[Serializable]
	public abstract partial class GetEmailContentGetHtmlCodeByIdQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetEmailContentGetHtmlCodeByIdQueryResultSetModel>
	{
		#region Init --------------------------------------
		public GetEmailContentGetHtmlCodeByIdQueryResultSetModelValueNodeGenerated()
			: base()
		{ }
		
		/// <summary>
		/// Wraps an existing result-set model; both constructors only forward to
		/// MVCModelValueNodeBase.
		/// </summary>
		public GetEmailContentGetHtmlCodeByIdQueryResultSetModelValueNodeGenerated(GetEmailContentGetHtmlCodeByIdQueryResultSetModel value)
			: base(value)
		{ }
		#endregion
	}


	/// <summary>
	/// EmailContent data
	/// </summary>
	[Serializable]
	public abstract partial class GetEmailContentGetHtmlCodeByIdQueryResultSetModelCollectionGenerated : NodeBase<GetEmailContentGetHtmlCodeByIdQueryResultSetModel>
	{
	}


	/// <summary>
	/// EmailContent data
	/// </summary>
	[Serializable]
	public abstract partial class GetEmailContentGetHtmlCodeByIdQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetEmailContentGetHtmlCodeByIdQueryResultSetModelValueNode, GetEmailContentGetHtmlCodeByIdQueryResultSetModel>
	{
	}
}
