using AlneDex.Mvc.Community.Users.Models;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	/// <summary>
	/// Generated node representing AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParameters 
	/// </summary>
	[Serializable]
	public abstract class UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelGenerated : MVCModelBase
	{
		#region Child Nodes

		//For each object property we need to create value node in this class. On property "set" we need to add those value nodes as child nodes
		//Then when setting properties and doing property.SetValue(value), since node is added as child node, reference tracking will also track these child nodes

		private StringValueNode _userCode ;
		/// <summary>
		/// This query has no paging or order fields, only the two codes and the audit flag. Each
		/// must be non-null for IsDirty to work.
		/// </summary>
		private StringValueNode _companyCode ;
		/// <summary>
		/// The audit flag node, which IsDirty reads along with the two codes.
		/// </summary>
		private BooleanValueNode _getAuditFields ;

		/// <summary>
		/// Node representing AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParameters.UserCode property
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
		/// Node representing AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParameters.CompanyCode property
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
		/// Node representing AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParameters.GetAuditFields property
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
			// Dirty if the model or any of its three children is dirty. This list must match the
			// nodes created in the constructor.
			get
			{
				//Here we should do IsDirty for each child node.
				//This allows us when value for any node changes, to know that we need to flush node to make sure everything is updated and in syn

				return base.IsDirty ||  _userCode.IsDirty ||  _companyCode.IsDirty ||  _getAuditFields.IsDirty ;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelGenerated"/> class.
		/// </summary>
		public UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelGenerated()
        {
			//Here we instantiate each child node and add it as a child node.
			//This allows node to track when child nodes are being marked dirty

			UserCode = new StringValueNode(); 
			// Each child is registered with the base right after it is created, so that its edits
			// are tracked.
			AddChildNode(UserCode); 
			CompanyCode = new StringValueNode(); 
			AddChildNode(CompanyCode); 
			GetAuditFields = new BooleanValueNode(); 
			AddChildNode(GetAuditFields); 
			// The validator is attached once all three children exist.
			Validator = new UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelValidator();
		}
	}

    [Serializable]
    public abstract class UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelValidatorGenerated : NodeValidator<UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModel>
    {
        /// <summary>
        /// No rules are checked, so validation always succeeds.
        /// </summary>
        protected override Boolean OnValidate(UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModel node)
        {
            Boolean isValid = true;
            return isValid;
        }
    }


    /// <summary>
    /// NodeValue for class UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModel
    /// </summary>
    [Serializable]
    public abstract class UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelValueNodeGenerated:MVCModelValueNodeBase<UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModel>
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelValueNodeGenerated"/> class.
        /// </summary>
        public UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelValueNodeGenerated()
		{
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelValueNodeGenerated"/> class.
        /// </summary>
		/// <param name="value">Original value instance (or null) that will be associated with current node</param>
        public UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelValueNodeGenerated(UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModel value):base(value)
		{
		}
	}

    /// <summary>
    /// Represents collection of AlneDex.Mvc.Community.Users.Models.UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelGenerated. 
	/// <para>
	/// Since <see cref="AlneDex.Mvc.Community.Users.Models.UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelGenerated"/> is complex type, we could not create Value node collection and compare collection items since type had references
	/// Both are now removed. In your, UI it is up to you to allow user to create references to AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParameters objects. They should only be assigned as references, and not values
	/// <see cref="AlneDex.Mvc.Community.Users.Models.UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelGenerated"/>
	/// </para>
    /// </summary>
    [Serializable]
    public abstract class UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelCollectionGenerated : NodeBase<UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModel>
	{
	}

    /// <summary>
    /// Represents ValueNodeCollection of AlneDex.Mvc.Community.Users.Models.UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelGenerated. This class implements IList&lt;UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelValueNode&gt; interface
    /// </summary>
	[Serializable]
    public abstract  class UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelValueNode,UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModel>
	{
    }
}
