/*
 * Holds the two parameters of the email-content HTML lookup, a 64-bit Id and a string
 * LanguageCode, as child value nodes of one model, together with its abstract validator,
 * value-node wrapper and collection types. The constructor builds and registers Id and then
 * LanguageCode before attaching the validator. IsDirty combines the base flag with both children's
 * flags, so a change to either parameter marks the whole model as changed.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Events.Models.Generated
{
	/// <summary>
	/// Parameters of GetEmailContentGetHtmlCodeByIdQuery
	/// </summary>
	[Serializable]
	public abstract partial class GetEmailContentGetHtmlCodeByIdQueryParametersModelGenerated : MVCModelBase
	{
		#region Declarations ------------------------------
		
		//- Declarations - Child Node Declarations -----------
		private Int64ValueNode _id;
		private StringValueNode _languageCode;


		/// <summary>
		/// The setter is protected, so callers keep the node the constructor registered and change
		/// only its value.
		/// </summary>
		public virtual Int64ValueNode Id
		{
			get { return _id; }
			protected set { _id = value; }
		}

		/// <summary>
		/// Same pattern as Id: the node is readable by anyone, but it can be replaced only from a
		/// subclass.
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
			// Checked left to right, stopping at the first true. For example, with the base and Id
			// unchanged and only LanguageCode edited, the first two operands are false and the
			// third makes the result true.
			get { return base.IsDirty || this._id.IsDirty || this._languageCode.IsDirty; }
		}

		public GetEmailContentGetHtmlCodeByIdQueryParametersModelGenerated()
		{
			//- Init - Child Nodes initialization ----------------
			this.Id = new Int64ValueNode();
			// Registering right after assignment hands AddChildNode the new node rather than null;
			// Id is added before LanguageCode.
			this.AddChildNode(this.Id);
			//- Init - Child Nodes initialization ----------------
			this.LanguageCode = new StringValueNode();
			this.AddChildNode(this.LanguageCode);
			//- Init - Validator initialization ----------------
			this.Validator = new GetEmailContentGetHtmlCodeByIdQueryParametersModelValidator();
		}
		#endregion
	}

	/// <summary>
	/// Parameters of GetEmailContentGetHtmlCodeByIdQuery
	/// </summary>
	[Serializable]
	public abstract partial class GetEmailContentGetHtmlCodeByIdQueryParametersModelValidatorGenerated : NodeValidator<GetEmailContentGetHtmlCodeByIdQueryParametersModel>
	{
		#region Init --------------------------------------
		protected override Boolean OnValidate(GetEmailContentGetHtmlCodeByIdQueryParametersModel node)
		{
			// Returns true for any node, so neither Id nor LanguageCode is checked at this level.
			Boolean returnValue = true;
			return returnValue;
		}
		#endregion
	}


	/// <summary>
	/// Parameters of GetEmailContentGetHtmlCodeByIdQuery
	/// </summary>
	[Serializable]
	public abstract partial class GetEmailContentGetHtmlCodeByIdQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetEmailContentGetHtmlCodeByIdQueryParametersModel>
	{
		#region Init --------------------------------------
		public GetEmailContentGetHtmlCodeByIdQueryParametersModelValueNodeGenerated()
			: base()
		{ }
		
		/// <summary>
		/// Both constructors only forward to MVCModelValueNodeBase; this one wraps a model that
		/// already exists.
		/// </summary>
		public GetEmailContentGetHtmlCodeByIdQueryParametersModelValueNodeGenerated(GetEmailContentGetHtmlCodeByIdQueryParametersModel value)
			: base(value)
		{ }
		#endregion
	}


	/// <summary>
	/// Parameters of GetEmailContentGetHtmlCodeByIdQuery
	/// </summary>
	[Serializable]
	public abstract partial class GetEmailContentGetHtmlCodeByIdQueryParametersModelCollectionGenerated : NodeBase<GetEmailContentGetHtmlCodeByIdQueryParametersModel>
	{
	}


	/// <summary>
	/// Parameters of GetEmailContentGetHtmlCodeByIdQuery
	/// </summary>
	[Serializable]
	public abstract partial class GetEmailContentGetHtmlCodeByIdQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetEmailContentGetHtmlCodeByIdQueryParametersModelValueNode, GetEmailContentGetHtmlCodeByIdQueryParametersModel>
	{
	}
}
