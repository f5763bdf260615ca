/*
 * Defines abstract bases for a result model holding five string nodes: the company secret key,
 * code and name, and the responsible user's code and name. It also defines the model's validator,
 * value-node wrapper and collection types. The constructor creates the five nodes, registers each
 * as a child in declaration order and then assigns the concrete validator. IsDirty reports a
 * change in the base or in any of the five children, and OnValidate applies no rule of its own.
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
	public abstract class GetCompanyResponsibleUserQueryResultSetModelGenerated : MVCModelBase
	{
		/// <summary>
		/// IsDirty reads these fields rather than the virtual properties, so if a property is
		/// overridden, IsDirty still checks the node stored here.
		/// </summary>
		private StringValueNode _companySecretKey;
		private StringValueNode _companyCode;
		private StringValueNode _companyName;
		private StringValueNode _userCode;
		private StringValueNode _userName;


		#region Node Accessors

		public virtual StringValueNode CompanySecretKey
		{
			get { return _companySecretKey; }
			protected set { _companySecretKey = value; }
		}

		public virtual StringValueNode CompanyCode
		{
			get { return _companyCode; }
			protected set { _companyCode = value; }
		}

		public virtual StringValueNode CompanyName
		{
			get { return _companyName; }
			protected set { _companyName = value; }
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
			// Evaluated left to right with short-circuiting: the first dirty operand ends the
			// check. A node replaced with null through a protected setter throws here unless an
			// earlier operand is already true.
			get { return base.IsDirty || _companySecretKey.IsDirty || _companyCode.IsDirty || _companyName.IsDirty || _userCode.IsDirty || _userName.IsDirty; }
		}
		/// <summary>
		/// Each assignment goes through a virtual setter and each registration through a virtual
		/// getter. A derived override therefore runs before the derived constructor body and sees
		/// that class's own fields still uninitialised.
		/// </summary>
		public GetCompanyResponsibleUserQueryResultSetModelGenerated()
		{
			// Adding a node here also means adding it to IsDirty, because that property lists
			// every field explicitly and would otherwise ignore the new node.
			CompanySecretKey = new StringValueNode();
			this.AddChildNode(CompanySecretKey);

			CompanyCode = new StringValueNode();
			this.AddChildNode(CompanyCode);

			CompanyName = new StringValueNode();
			this.AddChildNode(CompanyName);

			UserCode = new StringValueNode();
			this.AddChildNode(UserCode);

			UserName = new StringValueNode();
			this.AddChildNode(UserName);

			// Set last, after all children exist. It instantiates the concrete validator from the
			// Models namespace, which must keep a public parameterless constructor.
			Validator = new GetCompanyResponsibleUserQueryResultSetModelValidator();
		}
	}


	[Serializable]
	public abstract class GetCompanyResponsibleUserQueryResultSetModelValidatorGenerated : NodeValidator<GetCompanyResponsibleUserQueryResultSetModel>
	{
		/// <summary>
		/// Accepts every node unconditionally. Any rule added by overriding this in a derived class
		/// would be the only validation this type performs.
		/// </summary>
		protected override bool OnValidate(GetCompanyResponsibleUserQueryResultSetModel node)
		{
			bool isValid = true;

			return isValid;
		}
	}

	[Serializable]
	public abstract class GetCompanyResponsibleUserQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetCompanyResponsibleUserQueryResultSetModel>
	{
		public GetCompanyResponsibleUserQueryResultSetModelValueNodeGenerated() {}
		/// <summary>
		/// Hands the model to MVCModelValueNodeBase unchanged.
		/// </summary>
		public GetCompanyResponsibleUserQueryResultSetModelValueNodeGenerated(GetCompanyResponsibleUserQueryResultSetModel value) : base(value) { }
	}

	[Serializable]
	public abstract class GetCompanyResponsibleUserQueryResultSetModelCollectionGenerated : NodeBase<GetCompanyResponsibleUserQueryResultSetModel>
	{
	}

	[Serializable]
	public abstract class GetCompanyResponsibleUserQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompanyResponsibleUserQueryResultSetModelValueNode, GetCompanyResponsibleUserQueryResultSetModel>
	{
	}
}
