/*
 * Defines abstract bases for a result model holding three string nodes (company code, user code
 * and user name), plus its validator, value-node wrapper and two collection types. The model
 * constructor creates each StringValueNode, registers it as a child node and then installs the
 * concrete validator. IsDirty combines the base flag with each child's flag. The remaining types
 * only fix the generic parameters of their library bases.
 */
using System; 
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel; 
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes; 
using Fenlalio.CommonLibrary.MvcLib.Bundling; 
using Fenlalio.CommonLibrary.MvcLib.Models; 
using Fenlalio.CommonLibrary.MvcLib.Utils;
using AlneDex.Mvc.Community.Companies.Models;


namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class GetCompanyResponsibleUserByCompanyCodeQueryResultSetModelGenerated : MVCModelBase
	{
		/// <summary>
		/// IsDirty reads these backing fields directly, so overriding the virtual properties in a
		/// derived class does not change which nodes IsDirty checks.
		/// </summary>
		private StringValueNode _companyCode;
		private StringValueNode _userCode;
		private StringValueNode _userName;


		#region Node Accessors

		public virtual StringValueNode CompanyCode
		{
			get { return _companyCode; }
			protected set { _companyCode = value; }
		}

		public virtual StringValueNode UserCode
		{
			get { return _userCode; }
			protected set { _userCode = value; }
		}

		public virtual StringValueNode UserName
		{
			get { return _userName; }
			protected set { _userName = value; }
		}
		#endregion

		public override bool IsDirty
		{
			// Short-circuit OR, so one changed node makes the whole model dirty. If a derived
			// class sets a node to null through its protected setter, this line throws
			// NullReferenceException unless an earlier operand is already true.
			get { return base.IsDirty || _companyCode.IsDirty || _userCode.IsDirty || _userName.IsDirty; }
		}
		public GetCompanyResponsibleUserByCompanyCodeQueryResultSetModelGenerated()
		{
			// The virtual setter and getter run during base construction, so any override in a
			// derived class executes before that class's own constructor body.
			CompanyCode = new StringValueNode();
			this.AddChildNode(CompanyCode);

			UserCode = new StringValueNode();
			this.AddChildNode(UserCode);

			UserName = new StringValueNode();
			this.AddChildNode(UserName);

			// Assigned only after every child is registered. The validator type is the concrete
			// class in AlneDex.Mvc.Community.Companies.Models, so that class must stay
			// non-abstract.
			Validator = new GetCompanyResponsibleUserByCompanyCodeQueryResultSetModelValidator();
		}
	}


	[Serializable]
	public abstract class GetCompanyResponsibleUserByCompanyCodeQueryResultSetModelValidatorGenerated : NodeValidator<GetCompanyResponsibleUserByCompanyCodeQueryResultSetModel>
	{
		/// <summary>
		/// Performs no checks and returns true for whatever node it receives.
		/// </summary>
		protected override bool OnValidate(GetCompanyResponsibleUserByCompanyCodeQueryResultSetModel node)
		{
			bool isValid = true;

			return isValid;
		}
	}

	[Serializable]
	public abstract class GetCompanyResponsibleUserByCompanyCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetCompanyResponsibleUserByCompanyCodeQueryResultSetModel>
	{
		public GetCompanyResponsibleUserByCompanyCodeQueryResultSetModelValueNodeGenerated() {}
		/// <summary>
		/// Passes the wrapped model straight to the library base; the parameterless form leaves the
		/// base to start without one.
		/// </summary>
		public GetCompanyResponsibleUserByCompanyCodeQueryResultSetModelValueNodeGenerated(GetCompanyResponsibleUserByCompanyCodeQueryResultSetModel value) : base(value) { }
	}

	[Serializable]
	public abstract class GetCompanyResponsibleUserByCompanyCodeQueryResultSetModelCollectionGenerated : NodeBase<GetCompanyResponsibleUserByCompanyCodeQueryResultSetModel>
	{
	}

	[Serializable]
	public abstract class GetCompanyResponsibleUserByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompanyResponsibleUserByCompanyCodeQueryResultSetModelValueNode, GetCompanyResponsibleUserByCompanyCodeQueryResultSetModel>
	{
	}
}
