using AlneDex.Mvc.Community.Users.Models;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	/// <summary>
	/// Generated node representing AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetByUserCodeQueryParameters 
	/// </summary>
	[Serializable]
	public abstract class UserAccessLoggingGetByUserCodeQueryParametersModelGenerated : MVCModelBase
	{
		#region Child Nodes

		//For each object property we need to create value node in this class. On property "set" we need to add those value nodes as child nodes
		//Then when setting properties and doing property.SetValue(value), since node is added as child node, reference tracking will also track these child nodes

		private StringValueNode _code ;
		/// <summary>
		/// Every field must be non-null after construction, because IsDirty reads them all without
		/// a check.
		/// </summary>
		private Int64ValueNode _startIdx ;
		private Int64ValueNode _endIdx ;
		/// <summary>
		/// Typed to the by-user order enum, which is distinct from the by-user-and-company one.
		/// </summary>
		private UserAccessLoggingGetByUserCodeOrderParamValueNode _orderParam ;
		private BooleanValueNode _getAuditFields ;

		/// <summary>
		/// Node representing AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetByUserCodeQueryParameters.Code property
		/// </summary>
		public virtual StringValueNode Code
		{
			get
			{
				return _code;
			}
			protected set
			{
				_code = value;
			}
		}
		/// <summary>
		/// Node representing AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetByUserCodeQueryParameters.StartIdx property
		/// </summary>
		public virtual Int64ValueNode StartIdx
		{
			get
			{
				return _startIdx;
			}
			protected set
			{
				_startIdx = value;
			}
		}
		/// <summary>
		/// Node representing AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetByUserCodeQueryParameters.EndIdx property
		/// </summary>
		public virtual Int64ValueNode EndIdx
		{
			get
			{
				return _endIdx;
			}
			protected set
			{
				_endIdx = value;
			}
		}
		/// <summary>
		/// Node representing AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetByUserCodeQueryParameters.OrderParam property
		/// </summary>
		public virtual UserAccessLoggingGetByUserCodeOrderParamValueNode OrderParam
		{
			get
			{
				return _orderParam;
			}
			protected set
			{
				_orderParam = value;
			}
		}
		/// <summary>
		/// Node representing AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetByUserCodeQueryParameters.GetAuditFields property
		/// </summary>
		public virtual BooleanValueNode GetAuditFields
		{
			get
			{
				return _getAuditFields;
			}
			protected set
			{
				_getAuditFields = value;
			}
		}

		#endregion
		
		/// <summary>
		/// Gets whether node is marked as dirty
		/// </summary>
		public override Boolean IsDirty
		{
			// The model is dirty when it is dirty itself or when any of its five children is. A
			// new child field needs both an entry here and creation in the constructor, or this
			// getter throws.
			get
			{
				//Here we should do IsDirty for each child node.
				//This allows us when value for any node changes, to know that we need to flush node to make sure everything is updated and in syn

				return base.IsDirty ||  _code.IsDirty ||  _startIdx.IsDirty ||  _endIdx.IsDirty ||  _orderParam.IsDirty ||  _getAuditFields.IsDirty ;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="UserAccessLoggingGetByUserCodeQueryParametersModelGenerated"/> class.
		/// </summary>
		public UserAccessLoggingGetByUserCodeQueryParametersModelGenerated()
        {
			//Here we instantiate each child node and add it as a child node.
			//This allows node to track when child nodes are being marked dirty

			Code = new StringValueNode(); 
			// Registering each node right after creating it lets the base track its dirty state. A
			// node that is not registered would not be part of that tracking.
			AddChildNode(Code); 
			StartIdx = new Int64ValueNode(); 
			AddChildNode(StartIdx); 
			EndIdx = new Int64ValueNode(); 
			AddChildNode(EndIdx); 
			// The order starts unset, and in that state it equals a blank string.
			OrderParam = new UserAccessLoggingGetByUserCodeOrderParamValueNode(); 
			AddChildNode(OrderParam); 
			GetAuditFields = new BooleanValueNode(); 
			AddChildNode(GetAuditFields); 
			// The validator is set after all children exist.
			Validator = new UserAccessLoggingGetByUserCodeQueryParametersModelValidator();
		}
	}

    [Serializable]
    public abstract class UserAccessLoggingGetByUserCodeQueryParametersModelValidatorGenerated : NodeValidator<UserAccessLoggingGetByUserCodeQueryParametersModel>
    {
        /// <summary>
        /// Always returns true, so no field is checked.
        /// </summary>
        protected override Boolean OnValidate(UserAccessLoggingGetByUserCodeQueryParametersModel node)
        {
            Boolean isValid = true;
            return isValid;
        }
    }


    /// <summary>
    /// NodeValue for class UserAccessLoggingGetByUserCodeQueryParametersModel
    /// </summary>
    [Serializable]
    public abstract class UserAccessLoggingGetByUserCodeQueryParametersModelValueNodeGenerated:MVCModelValueNodeBase<UserAccessLoggingGetByUserCodeQueryParametersModel>
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="UserAccessLoggingGetByUserCodeQueryParametersModelValueNodeGenerated"/> class.
        /// </summary>
        public UserAccessLoggingGetByUserCodeQueryParametersModelValueNodeGenerated()
		{
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="UserAccessLoggingGetByUserCodeQueryParametersModelValueNodeGenerated"/> class.
        /// </summary>
		/// <param name="value">Original value instance (or null) that will be associated with current node</param>
        public UserAccessLoggingGetByUserCodeQueryParametersModelValueNodeGenerated(UserAccessLoggingGetByUserCodeQueryParametersModel value):base(value)
		{
		}
	}

    /// <summary>
    /// Represents collection of AlneDex.Mvc.Community.Users.Models.UserAccessLoggingGetByUserCodeQueryParametersModelGenerated. 
	/// <para>
	/// Since <see cref="AlneDex.Mvc.Community.Users.Models.UserAccessLoggingGetByUserCodeQueryParametersModelGenerated"/> is complex type, we could not create Value node collection and compare collection items since type had references
	/// Both are now removed. In your, UI it is up to you to allow user to create references to AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetByUserCodeQueryParameters objects. They should only be assigned as references, and not values
	/// <see cref="AlneDex.Mvc.Community.Users.Models.UserAccessLoggingGetByUserCodeQueryParametersModelGenerated"/>
	/// </para>
    /// </summary>
    [Serializable]
    public abstract class UserAccessLoggingGetByUserCodeQueryParametersModelCollectionGenerated : NodeBase<UserAccessLoggingGetByUserCodeQueryParametersModel>
	{
	}

    /// <summary>
    /// Represents ValueNodeCollection of AlneDex.Mvc.Community.Users.Models.UserAccessLoggingGetByUserCodeQueryParametersModelGenerated. This class implements IList&lt;UserAccessLoggingGetByUserCodeQueryParametersModelValueNode&gt; interface
    /// </summary>
	[Serializable]
    public abstract  class UserAccessLoggingGetByUserCodeQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<UserAccessLoggingGetByUserCodeQueryParametersModelValueNode,UserAccessLoggingGetByUserCodeQueryParametersModel>
	{
    }
}
