using AlneDex.Mvc.Community.Users.Models;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	/// <summary>
	/// Generated node representing AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParameters 
	/// </summary>
	[Serializable]
	public abstract class UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelGenerated : MVCModelBase
	{
		#region Child Nodes

		//For each object property we need to create value node in this class. On property "set" we need to add those value nodes as child nodes
		//Then when setting properties and doing property.SetValue(value), since node is added as child node, reference tracking will also track these child nodes

		private StringValueNode _userCode ;
		/// <summary>
		/// Each field must be non-null once the constructor has run, because IsDirty reads every
		/// one of them without a null check.
		/// </summary>
		private StringValueNode _companyCode ;
		private Int64ValueNode _startIdx ;
		private Int64ValueNode _endIdx ;
		/// <summary>
		/// Typed to the by-user-and-company order enum node, so only that enum's members are
		/// accepted.
		/// </summary>
		private UserAccessLoggingGetByUserCodeAndCompanyCodeOrderParamValueNode _orderParam ;
		private BooleanValueNode _getAuditFields ;

		/// <summary>
		/// Node representing AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParameters.UserCode property
		/// </summary>
		public virtual StringValueNode UserCode
		{
			get
			{
				return _userCode;
			}
			protected set
			{
				_userCode = value;
			}
		}
		/// <summary>
		/// Node representing AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParameters.CompanyCode property
		/// </summary>
		public virtual StringValueNode CompanyCode
		{
			get
			{
				return _companyCode;
			}
			protected set
			{
				_companyCode = value;
			}
		}
		/// <summary>
		/// Node representing AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParameters.StartIdx property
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
		/// Node representing AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParameters.EndIdx property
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
		/// Node representing AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParameters.OrderParam property
		/// </summary>
		public virtual UserAccessLoggingGetByUserCodeAndCompanyCodeOrderParamValueNode OrderParam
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
		/// Node representing AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParameters.GetAuditFields property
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
			// Any child edit makes the whole model dirty. If a child node is added here, it must
			// also be created and registered in the constructor, or reading this property throws.
			// A derived class that sets a child to null makes this getter throw as well.
			get
			{
				//Here we should do IsDirty for each child node.
				//This allows us when value for any node changes, to know that we need to flush node to make sure everything is updated and in syn

				return base.IsDirty ||  _userCode.IsDirty ||  _companyCode.IsDirty ||  _startIdx.IsDirty ||  _endIdx.IsDirty ||  _orderParam.IsDirty ||  _getAuditFields.IsDirty ;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelGenerated"/> class.
		/// </summary>
		public UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelGenerated()
        {
			//Here we instantiate each child node and add it as a child node.
			//This allows node to track when child nodes are being marked dirty

			UserCode = new StringValueNode(); 
			// Each node is assigned before it is registered, so AddChildNode always receives a
			// non-null node. Registering after assignment keeps the field and the tracked child
			// the same instance.
			AddChildNode(UserCode); 
			CompanyCode = new StringValueNode(); 
			AddChildNode(CompanyCode); 
			StartIdx = new Int64ValueNode(); 
			AddChildNode(StartIdx); 
			EndIdx = new Int64ValueNode(); 
			AddChildNode(EndIdx); 
			// The order node starts with no value, and in that state it compares equal to a blank
			// string.
			OrderParam = new UserAccessLoggingGetByUserCodeAndCompanyCodeOrderParamValueNode(); 
			AddChildNode(OrderParam); 
			// A fresh BooleanValueNode is used for the audit-fields flag. Whether the fields are
			// returned depends on its value.
			GetAuditFields = new BooleanValueNode(); 
			AddChildNode(GetAuditFields); 
			// The validator is attached last, after every child exists, so validation always sees
			// a complete model.
			Validator = new UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelValidator();
		}
	}

    [Serializable]
    public abstract class UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelValidatorGenerated : NodeValidator<UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModel>
    {
        /// <summary>
        /// No checks are made here: every model passes, whatever its codes, indexes or order.
        /// </summary>
        protected override Boolean OnValidate(UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModel node)
        {
            Boolean isValid = true;
            return isValid;
        }
    }


    /// <summary>
    /// NodeValue for class UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModel
    /// </summary>
    [Serializable]
    public abstract class UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelValueNodeGenerated:MVCModelValueNodeBase<UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModel>
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelValueNodeGenerated"/> class.
        /// </summary>
        public UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelValueNodeGenerated()
		{
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelValueNodeGenerated"/> class.
        /// </summary>
		/// <param name="value">Original value instance (or null) that will be associated with current node</param>
        public UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelValueNodeGenerated(UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModel value):base(value)
		{
		}
	}

    /// <summary>
    /// Represents collection of AlneDex.Mvc.Community.Users.Models.UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelGenerated. 
	/// <para>
	/// Since <see cref="AlneDex.Mvc.Community.Users.Models.UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelGenerated"/> is complex type, we could not create Value node collection and compare collection items since type had references
	/// Both are now removed. In your, UI it is up to you to allow user to create references to AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParameters objects. They should only be assigned as references, and not values
	/// <see cref="AlneDex.Mvc.Community.Users.Models.UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelGenerated"/>
	/// </para>
    /// </summary>
    [Serializable]
    public abstract class UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelCollectionGenerated : NodeBase<UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModel>
	{
	}

    /// <summary>
    /// Represents ValueNodeCollection of AlneDex.Mvc.Community.Users.Models.UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelGenerated. This class implements IList&lt;UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelValueNode&gt; interface
    /// </summary>
	[Serializable]
    public abstract  class UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelValueNode,UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModel>
	{
    }
}
