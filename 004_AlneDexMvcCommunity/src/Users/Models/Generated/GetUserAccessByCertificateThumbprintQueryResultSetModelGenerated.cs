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
	/// <p>Code generated model base class of "GetUserAccessByCertificateThumbprintQueryResultSetModel".</p>
	/// <p>This class (GetUserAccessByCertificateThumbprintQueryResultSetModelGenerated) is auto-generated and should not be changed. Any code added here will be lost in the next auto-code generate.
	/// <br/>In order to add additional code, use the derived class "GetUserAccessByCertificateThumbprintQueryResultSetModel".</p>
	/// </summary>
	[Serializable]
	public abstract class GetUserAccessByCertificateThumbprintQueryResultSetModelGenerated : MVCModelBase
	{
		#region Fields

		/// <summary>
		/// Id, Code and Password are created once in the constructor; the IsDirty getter
		/// dereferences them without a null check.
		/// </summary>
		private Int64ValueNode _id;
		private StringValueNode _code;
		private BinaryValueNode _password;

		#endregion

		#region Properties

		/// <summary>
		/// <p>The Id node.</p>
		/// </summary>
            public virtual Int64ValueNode Id
		{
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
			get { return _code; }
			protected set
			{
				_code = value;
			}
		}
		
		/// <summary>
		/// <p>The Password node.</p>
		/// </summary>
            public virtual BinaryValueNode Password
		{
			// The setter only replaces the field and does not register the new node as a child.
			get { return _password; }
			protected set
			{
				_password = value;
			}
		}

		/// <summary>
		/// <p>Get IsDirty flag for this instance.</p>
		/// </summary>
		public override bool IsDirty
		{
			// A change to Password alone is enough to mark the model dirty.
			get { return base.IsDirty ||
				 _id.IsDirty ||
 				 _code.IsDirty ||
 				 _password.IsDirty;
			}
		}
		#endregion

		#region Constructors

		/// <summary>
		/// <p>Constructor that preallocates all available child nodes.</p>
		/// </summary>
		public GetUserAccessByCertificateThumbprintQueryResultSetModelGenerated()
		{
			// Each node is registered as a child right after creation so tree-wide operations on
			// the model include it.
			Id = new Int64ValueNode();
			this.AddChildNode(Id);
			Code = new StringValueNode();
			this.AddChildNode(Code);
			// Password is kept as a binary node, so its value is a byte array rather than text.
			Password = new BinaryValueNode();
			this.AddChildNode(Password);
			// The validator is assigned after the children so it can inspect all three nodes.
			Validator = new GetUserAccessByCertificateThumbprintQueryResultSetModelValidator();
		}

		#endregion
	}

	/// <summary>
	/// <p>Validator class for model "GetUserAccessByCertificateThumbprintQueryResultSetModel".</p>
	/// </summary>
	[Serializable]
	public abstract class GetUserAccessByCertificateThumbprintQueryResultSetModelValidatorGenerated : NodeValidator<GetUserAccessByCertificateThumbprintQueryResultSetModel>
	{
		/// <summary>
		/// <p>Validates the node.</p>
		/// </summary>
		protected override bool OnValidate(GetUserAccessByCertificateThumbprintQueryResultSetModel node)
		{
			// No generated rules exist for this model, so OnValidate always reports valid; add
			// checks in the derived validator class.
			bool isValid = true;

			return isValid;
		}
	}

	/// <summary>
	/// <p>Code Model Value Node Class for "GetUserAccessByCertificateThumbprintQueryResultSetModel".</p>
	/// </summary>
	[Serializable]
	public abstract class GetUserAccessByCertificateThumbprintQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetUserAccessByCertificateThumbprintQueryResultSetModel>
	{
		#region Constructors

		/// <summary>
		/// <p>Default constructor.</p>
		/// </summary>
		public GetUserAccessByCertificateThumbprintQueryResultSetModelValueNodeGenerated() { }

		/// <summary>
		/// <p>Constructor that accepts an object.</p>
		/// </summary>
		public GetUserAccessByCertificateThumbprintQueryResultSetModelValueNodeGenerated(GetUserAccessByCertificateThumbprintQueryResultSetModel value) : base(value) {}

		#endregion
	}

    /// <summary>
    /// <p>Collection class for containing zero or more instances of "GetUserAccessByCertificateThumbprintQueryResultSetModel".</p>
    /// </summary>
    [Serializable]
    public abstract class GetUserAccessByCertificateThumbprintQueryResultSetModelCollectionGenerated : NodeBase<GetUserAccessByCertificateThumbprintQueryResultSetModel>
    {
        #region Constructors

        /// <summary>
        /// <p>Default constructor.</p>
        /// </summary>
        protected GetUserAccessByCertificateThumbprintQueryResultSetModelCollectionGenerated()
        {
        }

        #endregion
    }

	/// <summary>
	/// <p>Code Model Value Node Collection Class for "GetUserAccessByCertificateThumbprintQueryResultSetModel".</p>
	/// </summary>
	[Serializable]
	public abstract class GetUserAccessByCertificateThumbprintQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetUserAccessByCertificateThumbprintQueryResultSetModelValueNode, GetUserAccessByCertificateThumbprintQueryResultSetModel>
	{
		#region Constructors

		/// <summary>
		/// <p>Default constructor.</p>
		/// </summary>
		protected GetUserAccessByCertificateThumbprintQueryResultSetModelValueNodeCollectionValueNodeGenerated()
		{
		}

		#endregion
	}
}
