using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.BusinessTypes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.Services.Contracts.DataQuery;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	/// <summary>
	/// <p>Code generated model base class of "GetStatusOfUserQueryResultSetModel".</p>
	/// <p>This class (GetStatusOfUserQueryResultSetModelGenerated) is auto-generated and should not be changed. Any code added here will be lost in the next auto-code generate.
	/// <br/>In order to add additional code, use the derived class "GetStatusOfUserQueryResultSetModel".</p>
	/// </summary>
	[Serializable]
	public abstract class GetStatusOfUserQueryResultSetModelGenerated : MVCModelBase
	{
		#region Fields

		/// <summary>
		/// The fields stay non-null after construction, which IsDirty relies on when it reads them
		/// directly.
		/// </summary>
		private StringValueNode _userName;
		private BaseStateValueNode _activationState;
		private StringValueNode _userCode;
		private StringValueNode _languageCode;

		#endregion

		#region Properties

		/// <summary>
		/// <p>The UserName node.</p>
		/// </summary>
            public virtual StringValueNode UserName
		{
			// The setter is protected so only this type and subclasses can swap a node; a swapped
			// node is not added to the tree by the setter.
			get { return _userName; }
			protected set
			{
				_userName = value;
			}
		}
		
		/// <summary>
		/// <p>The ActivationState node.</p>
		/// </summary>
            public virtual BaseStateValueNode ActivationState
		{
			get { return _activationState; }
			protected set
			{
				_activationState = value;
			}
		}
		
		/// <summary>
		/// <p>The UserCode node.</p>
		/// </summary>
            public virtual StringValueNode UserCode
		{
			get { return _userCode; }
			protected set
			{
				_userCode = value;
			}
		}
		
		/// <summary>
		/// <p>The LanguageCode node.</p>
		/// </summary>
            public virtual StringValueNode LanguageCode
		{
			get { return _languageCode; }
			protected set
			{
				_languageCode = value;
			}
		}

		/// <summary>
		/// <p>Get IsDirty flag for this instance.</p>
		/// </summary>
		public override bool IsDirty
		{
			// Dirty if the base or any of the four child nodes is dirty; ActivationState is a
			// BaseStateValueNode, so its own IsDirty decides for the state part.
			get { return base.IsDirty ||
				 _userName.IsDirty ||
 				 _activationState.IsDirty ||
 				 _userCode.IsDirty ||
 				 _languageCode.IsDirty;
			}
		}
		#endregion

		#region Constructors

		/// <summary>
		/// <p>Constructor that preallocates all available child nodes.</p>
		/// </summary>
		public GetStatusOfUserQueryResultSetModelGenerated()
		{
			// Nodes are created and added in the order of the fields; each property must be
			// assigned before AddChildNode so the registered child and the exposed property are
			// one object.
			UserName = new StringValueNode();
			this.AddChildNode(UserName);
			ActivationState = new BaseStateValueNode();
			this.AddChildNode(ActivationState);
			UserCode = new StringValueNode();
			this.AddChildNode(UserCode);
			LanguageCode = new StringValueNode();
			this.AddChildNode(LanguageCode);
			// The validator is set after all children are registered so it sees a complete node.
			Validator = new GetStatusOfUserQueryResultSetModelValidator();
		}

		#endregion
	}

	/// <summary>
	/// <p>Validator class for model "GetStatusOfUserQueryResultSetModel".</p>
	/// </summary>
	[Serializable]
	public abstract class GetStatusOfUserQueryResultSetModelValidatorGenerated : NodeValidator<GetStatusOfUserQueryResultSetModel>
	{
		/// <summary>
		/// <p>Validates the node.</p>
		/// </summary>
		protected override bool OnValidate(GetStatusOfUserQueryResultSetModel node)
		{
			// With no generated rules this always returns true; extra checks go in the derived
			// validator.
			bool isValid = true;

			return isValid;
		}
	}

	/// <summary>
	/// <p>Code Model Value Node Class for "GetStatusOfUserQueryResultSetModel".</p>
	/// </summary>
	[Serializable]
	public abstract class GetStatusOfUserQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetStatusOfUserQueryResultSetModel>
	{
		#region Constructors

		/// <summary>
		/// <p>Default constructor.</p>
		/// </summary>
		public GetStatusOfUserQueryResultSetModelValueNodeGenerated() { }

		/// <summary>
		/// <p>Constructor that accepts an object.</p>
		/// </summary>
		public GetStatusOfUserQueryResultSetModelValueNodeGenerated(GetStatusOfUserQueryResultSetModel value) : base(value) {}

		#endregion
	}

    /// <summary>
    /// <p>Collection class for containing zero or more instances of "GetStatusOfUserQueryResultSetModel".</p>
    /// </summary>
    [Serializable]
    public abstract class GetStatusOfUserQueryResultSetModelCollectionGenerated : NodeBase<GetStatusOfUserQueryResultSetModel>
    {
        #region Constructors

        /// <summary>
        /// <p>Default constructor.</p>
        /// </summary>
        protected GetStatusOfUserQueryResultSetModelCollectionGenerated()
        {
        }

        #endregion
    }

	/// <summary>
	/// <p>Code Model Value Node Collection Class for "GetStatusOfUserQueryResultSetModel".</p>
	/// </summary>
	[Serializable]
	public abstract class GetStatusOfUserQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetStatusOfUserQueryResultSetModelValueNode, GetStatusOfUserQueryResultSetModel>
	{
		#region Constructors

		/// <summary>
		/// <p>Default constructor.</p>
		/// </summary>
		protected GetStatusOfUserQueryResultSetModelValueNodeCollectionValueNodeGenerated()
		{
		}

		#endregion
	}
}
