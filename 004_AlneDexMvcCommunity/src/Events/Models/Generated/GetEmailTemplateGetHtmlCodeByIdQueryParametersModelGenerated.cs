/*
 * Holds the two parameters of the email-template HTML lookup, a 64-bit Id and a string
 * LanguageCode, as child value nodes of one model, with its abstract validator, value-node wrapper
 * and collection types. The constructor creates Id and LanguageCode, registers them in that order
 * with AddChildNode and then attaches the template parameters validator. IsDirty combines the base
 * flag with both children's flags, so a change to either parameter marks the model as changed.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Events.Models.Generated
{
	/// <summary>
	/// Parameters of GetEmailTemplateGetHtmlCodeByIdQuery
	/// </summary>
	[Serializable]
	public abstract partial class GetEmailTemplateGetHtmlCodeByIdQueryParametersModelGenerated : MVCModelBase
	{
		#region Declarations ------------------------------
		
		//- Declarations - Child Node Declarations -----------
		private Int64ValueNode _id;
		/// <summary>
		/// Declared without the blank line used elsewhere, but it is handled exactly like _id:
		/// built, registered and included in IsDirty.
		/// </summary>
		private StringValueNode _languageCode;


		/// <summary>
		/// A protected setter keeps outside code from replacing the registered node; values are
		/// changed through the node itself.
		/// </summary>
		public virtual Int64ValueNode Id
		{
			get { return _id; }
			protected set { _id = value; }
		}

		/// <summary>
		/// Same as Id: public read, subclass-only replacement.
		/// </summary>
		public virtual StringValueNode LanguageCode
		{
			get { return _languageCode; }
			protected set { _languageCode = value; }
		}

		#endregion
		#region Init --------------------------------------
		public override bool IsDirty
		{
			// Evaluated left to right and stops at the first true. For example, if the base and
			// LanguageCode are unchanged but Id was edited, the second operand makes the result
			// true and LanguageCode is never read.
			get { return base.IsDirty || this._id.IsDirty || this._languageCode.IsDirty; }
		}

		public GetEmailTemplateGetHtmlCodeByIdQueryParametersModelGenerated()
		{
			//- Init - Child Nodes initialization ----------------
			this.Id = new Int64ValueNode();
			// The node is stored before it is registered, so AddChildNode receives the new
			// instance and not null.
			this.AddChildNode(this.Id);
			//- Init - Child Nodes initialization ----------------
			this.LanguageCode = new StringValueNode();
			// LanguageCode is registered second; any further child would need both a registration
			// here and a term in IsDirty.
			this.AddChildNode(this.LanguageCode);
			//- Init - Validator initialization ----------------
			this.Validator = new GetEmailTemplateGetHtmlCodeByIdQueryParametersModelValidator();
		}
		#endregion
	}

	/// <summary>
	/// Parameters of GetEmailTemplateGetHtmlCodeByIdQuery
	/// </summary>
	[Serializable]
	public abstract partial class GetEmailTemplateGetHtmlCodeByIdQueryParametersModelValidatorGenerated : NodeValidator<GetEmailTemplateGetHtmlCodeByIdQueryParametersModel>
	{
		#region Init --------------------------------------
		protected override Boolean OnValidate(GetEmailTemplateGetHtmlCodeByIdQueryParametersModel node)
		{
			// Returns true for any node, so no rule on Id or LanguageCode is applied at this
			// level.
			Boolean returnValue = true;
			return returnValue;
		}
		#endregion
	}


	/// <summary>
	/// Parameters of GetEmailTemplateGetHtmlCodeByIdQuery
	/// </summary>
	[Serializable]
	public abstract partial class GetEmailTemplateGetHtmlCodeByIdQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetEmailTemplateGetHtmlCodeByIdQueryParametersModel>
	{
		#region Init --------------------------------------
		public GetEmailTemplateGetHtmlCodeByIdQueryParametersModelValueNodeGenerated()
			: base()
		{ }
		
		/// <summary>
		/// Wraps an existing parameters model; both constructors only forward to
		/// MVCModelValueNodeBase.
		/// </summary>
		public GetEmailTemplateGetHtmlCodeByIdQueryParametersModelValueNodeGenerated(GetEmailTemplateGetHtmlCodeByIdQueryParametersModel value)
			: base(value)
		{ }
		#endregion
	}


	/// <summary>
	/// Parameters of GetEmailTemplateGetHtmlCodeByIdQuery
	/// </summary>
	[Serializable]
	public abstract partial class GetEmailTemplateGetHtmlCodeByIdQueryParametersModelCollectionGenerated : NodeBase<GetEmailTemplateGetHtmlCodeByIdQueryParametersModel>
	{
	}


	/// <summary>
	/// Parameters of GetEmailTemplateGetHtmlCodeByIdQuery
	/// </summary>
	[Serializable]
	public abstract partial class GetEmailTemplateGetHtmlCodeByIdQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetEmailTemplateGetHtmlCodeByIdQueryParametersModelValueNode, GetEmailTemplateGetHtmlCodeByIdQueryParametersModel>
	{
	}
}
