using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.BusinessTypes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.Services.Contracts.DataQuery;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	/// <summary>
	/// <p>Code generated model base class of "GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModel".</p>
	/// <p>This class (GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModelGenerated) is auto-generated and should not be changed. Any code added here will be lost in the next auto-code generate.
	/// <br/>In order to add additional code, use the derived class "GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModel".</p>
	/// </summary>
	[Serializable]
	public abstract class GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModelGenerated : MVCModelBase
	{
		#region Fields

		/// <summary>
		/// This model holds only Id and Code, with no Password node; both fields are set in the
		/// constructor and must stay non-null for IsDirty.
		/// </summary>
		private Int64ValueNode _id;
		private StringValueNode _code;

		#endregion

		#region Properties

		/// <summary>
		/// <p>The Id node.</p>
		/// </summary>
            public virtual Int64ValueNode Id
		{
			// The getter returns the node, not its value, so callers edit the node in place and
			// its dirty flag tracks the change.
			get { return _id; }
			protected set
			{
				_id = value;
			}
		}
		
		/// <summary>
		/// <p>The Code node.</p>
		/// </summary>
            public virtual StringValueNode Code
		{
			// Replacing the node through the protected setter leaves the old instance registered
			// as a child.
			get { return _code; }
			protected set
			{
				_code = value;
			}
		}

		/// <summary>
		/// <p>Get IsDirty flag for this instance.</p>
		/// </summary>
		public override bool IsDirty
		{
			// Dirty when the base or either child node is dirty; a new field needs its own term
			// here.
			get { return base.IsDirty ||
				 _id.IsDirty ||
 				 _code.IsDirty;
			}
		}
		#endregion

		#region Constructors

		/// <summary>
		/// <p>Constructor that preallocates all available child nodes.</p>
		/// </summary>
		public GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModelGenerated()
		{
			// Each property is assigned before AddChildNode so the registered child is the
			// instance callers read and write.
			Id = new Int64ValueNode();
			this.AddChildNode(Id);
			Code = new StringValueNode();
			this.AddChildNode(Code);
			// Set last so the validator is attached to a model whose children already exist.
			Validator = new GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModelValidator();
		}

		#endregion
	}

	/// <summary>
	/// <p>Validator class for model "GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModel".</p>
	/// </summary>
	[Serializable]
	public abstract class GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModelValidatorGenerated : NodeValidator<GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModel>
	{
		/// <summary>
		/// <p>Validates the node.</p>
		/// </summary>
		protected override bool OnValidate(GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModel node)
		{
			// Validation always passes because no rules are generated; rules belong in the derived
			// validator.
			bool isValid = true;

			return isValid;
		}
	}

	/// <summary>
	/// <p>Code Model Value Node Class for "GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModel".</p>
	/// </summary>
	[Serializable]
	public abstract class GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModel>
	{
		#region Constructors

		/// <summary>
		/// <p>Default constructor.</p>
		/// </summary>
		public GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModelValueNodeGenerated() { }

		/// <summary>
		/// <p>Constructor that accepts an object.</p>
		/// </summary>
		public GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModelValueNodeGenerated(GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModel value) : base(value) {}

		#endregion
	}

    /// <summary>
    /// <p>Collection class for containing zero or more instances of "GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModel".</p>
    /// </summary>
    [Serializable]
    public abstract class GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModelCollectionGenerated : NodeBase<GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModel>
    {
        #region Constructors

        /// <summary>
        /// <p>Default constructor.</p>
        /// </summary>
        protected GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModelCollectionGenerated()
        {
        }

        #endregion
    }

	/// <summary>
	/// <p>Code Model Value Node Collection Class for "GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModel".</p>
	/// </summary>
	[Serializable]
	public abstract class GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModelValueNode, GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModel>
	{
		#region Constructors

		/// <summary>
		/// <p>Default constructor.</p>
		/// </summary>
		protected GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModelValueNodeCollectionValueNodeGenerated()
		{
		}

		#endregion
	}
}
