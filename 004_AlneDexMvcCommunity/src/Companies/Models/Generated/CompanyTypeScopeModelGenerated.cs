/*
 * Generated base of the company-type scope model. Its constructor creates a Scope node and an
 * ActivationState node, registers both as child nodes and then attaches the scope validator.
 * IsDirty combines the base flag with the flags of the two nodes. Clone builds a new
 * CompanyTypeScopeModel by copying the scope, Id and activation values, and can optionally turn
 * the copy into a new record.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SSO.STS.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class CompanyTypeScopeModelGenerated : MVCEntityModelBase
	{
		#region Fields

		//Backend fields
		private ScopeValueNode _scope;
		private BaseStateValueNode _activationState;

		#endregion
		#region Properties
		public virtual ScopeValueNode Scope
		{
			get
			{
				return _scope;
			}
			protected set
			{
				_scope = value;
			}
		}
		public virtual BaseStateValueNode ActivationState
		{
			get
			{
				return _activationState;
			}
			protected set
			{
				_activationState = value;
			}
		}
		public override bool IsDirty
		{
			get
			{
				// Both fields are dereferenced directly, so a derived class that sets either one
				// to null through the protected setters makes this getter throw.
				return base.IsDirty || _scope.IsDirty || _activationState.IsDirty;
			}
		}

		#endregion

		#region Constructors

		public CompanyTypeScopeModelGenerated() : base()
		{
			Scope = new ScopeValueNode();
			AddChildNode(Scope);
			ActivationState = new BaseStateValueNode();
			AddChildNode(ActivationState);
			// The validator is attached only after both child nodes exist.
			Validator = new CompanyTypeScopeModelValidator();
		}

		#endregion

		#region Methods

		public override object Clone()
		{
			return Clone(false);
		}

		/// <summary>
		/// With markAsNew, the copy is marked new and its copied Id is replaced by a generated one;
		/// without it, the copy keeps the source's Id.
		/// </summary>
		public virtual CompanyTypeScopeModel Clone(bool markAsNew)
		{
			CompanyTypeScopeModel copy = new CompanyTypeScopeModel();
			copy.Scope.Value = Scope.Value;
			// The value is written into the copy's own Id node, so the copy does not share the
			// source's Id node.
			copy.Id.Value = Id.Value;
			copy.ActivationState.Value = ActivationState.Value;
			if(markAsNew)
            {
                copy.MarkNew();
                copy.Id = GenerateRandomId();
            }
			return copy;
		}

		#endregion
	}
}
