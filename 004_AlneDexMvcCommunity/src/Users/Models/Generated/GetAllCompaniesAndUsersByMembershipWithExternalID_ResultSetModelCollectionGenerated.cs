using System;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	/// <summary>
	/// Bindable MVC model <c>AlneDex.Mvc.Community.Users.Models.GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModel</c>, 
	///which is the generic part of a Result Data Set, in which each Value is supplied in a Strongly Typed ValueNode, and provides generated bindable properties for each ChildNode/Property.<para/>
	/// Do not change.  All writes will be over-written.  Inherit yourself from <c>AlneDex.Mvc.Community.Users.Models.GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModel</c>.
	/// </summary>
	[Serializable]
	public abstract class GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModelGenerated : MVCModelBase 
	{
		/// <summary>
		/// Both columns are plain strings, including UserCode, unlike the Int64 UserId in the other
		/// result sets.
		/// </summary>
		private StringValueNode _companyCode;
		private StringValueNode _userCode;
		
		public virtual StringValueNode CompanyCode { 
		    get { return this._companyCode; }
		    protected set {this._companyCode = value;}
		}
		public virtual StringValueNode UserCode { 
		    get { return this._userCode; }
		    protected set {this._userCode = value;}
		}
		/// <summary>
		/// The row is dirty if the base, CompanyCode or UserCode changed. A column added without
		/// updating this line would be ignored.
		/// </summary>
		public override bool IsDirty {get{return base.IsDirty||_companyCode.IsDirty||_userCode.IsDirty;}}
		
		public GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModelGenerated()
		{ 
			// Create each node before registering it. Both must exist before IsDirty is evaluated.
			CompanyCode = new StringValueNode();
			this.AddChildNode(CompanyCode);
			UserCode = new StringValueNode();
			this.AddChildNode(UserCode);
			// The validator is attached after both child nodes are registered.
			Validator = new GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModelValidator();
		}
	}

	/// <summary>
	/// Implements the node validation interface for <c>AlneDex.Mvc.Community.Users.Models.GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModel</c>
	/// </summary>
	[Serializable]
	public abstract class GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModelValidatorGenerated : NodeValidator<GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModel> 
	{
		/// <summary>
		/// Always true, so an empty CompanyCode or UserCode is accepted.
		/// </summary>
		protected override bool OnValidate(GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModel node) 
		{
			bool result = true;
			return result;
		}
	}

	/// <summary>
	/// Generically-typed implementation class for MVC ValueNode <c>AlneDex.Mvc.Community.Users.Models.GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModelValueNode</c>
	/// </summary>
	[Serializable]
	public abstract class GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModel>
	{
		/// <summary>
		/// Starts with no wrapped row. The base class decides the empty value.
		/// </summary>
		public GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModelValueNodeGenerated() : base() { }
		public GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModelValueNodeGenerated(GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModel value) : base(value) { }
	}

	/// <summary>
	/// Typed bindable abstract generic code Collection class.
	/// </summary>
	[Serializable]
	public abstract class GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModelCollectionGenerated : NodeBase<GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModel>
	{
	}

	/// <summary>
	/// Typed bindable abstract generic code Collection Value Node class.
	/// </summary>
	[Serializable]
	public abstract class GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModelValueNode, GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModel>
	{
	}

}
