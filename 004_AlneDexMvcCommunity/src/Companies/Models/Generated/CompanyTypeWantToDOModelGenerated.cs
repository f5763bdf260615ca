/*
 * Base classes for the company-type "want to do" entity. The model adds WantToDO and
 * ActivationState value nodes to the inherited Id, registers them as children, and folds them into
 * IsDirty. Clone copies those three values into a new CompanyTypeWantToDOModel and can optionally
 * mark the copy new. The validator base reports every entity valid, and the value-node and
 * collection bases only forward construction.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.EventModel.Concrete;
using Fenlalio.CommonLibrary.MvcLib.EventModel;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Generated;
using AlneDex.Services.Community.Proxy.Generated;
using AlneDex.Services.Community.Contracts.Companies.Generated;
using AlneDex.Services.Community.Contracts.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Queries; 
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[System.Serializable]
	public abstract class CompanyTypeWantToDOModelGenerated : MVCEntityModelBase
	{
		private WantToDOValueNode _wantToDO;
		
		public virtual WantToDOValueNode WantToDO
		{
			get { return _wantToDO; }
			protected set { _wantToDO = value; }
		}
		
		private BaseStateValueNode _activationState;
		
		public virtual BaseStateValueNode ActivationState
		{
			get { return _activationState; }
			protected set { _activationState = value; }
		}

		
		/// <summary>
		/// The model is dirty when the base or either of its own child nodes is dirty. Both fields
		/// must be non-null, which the constructor ensures.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return
					base.IsDirty || (_wantToDO.IsDirty) || (_activationState.IsDirty);
			}
		}

		
		public CompanyTypeWantToDOModelGenerated()
		{
			WantToDO = new WantToDOValueNode();
			AddChildNode(WantToDO);
			
			ActivationState = new BaseStateValueNode();
			AddChildNode(ActivationState);
			
			Validator = new CompanyTypeWantToDOModelValidator(); 
		}
		
		/// <summary>
		/// The parameterless override copies without marking the copy new, so the copy keeps the
		/// source's Id.
		/// </summary>
		public override object Clone()
		{
			return this.Clone(false);
		}
		
		public virtual CompanyTypeWantToDOModel Clone(bool markAsNew)
		{
			// Only node values are copied, not the nodes themselves, so the copy keeps the child
			// nodes its own constructor registered.
			CompanyTypeWantToDOModel retVal = new CompanyTypeWantToDOModel(); 
			retVal.WantToDO.Value = this.WantToDO.Value;
			retVal.Id.Value = this.Id.Value;
			retVal.ActivationState.Value = this.ActivationState.Value;
			
			// With markAsNew the copy is flagged through MarkNew and given a random Id in place of
			// the copied one, so it no longer carries the source's Id.
			if (markAsNew)
			{
				retVal.MarkNew();
				retVal.Id = MVCEntityModelBase.GenerateRandomId();
			}
			
			return retVal;
		}
	}
	
	[System.Serializable]
	public abstract class CompanyTypeWantToDOModelValidatorGenerated : NodeValidator<CompanyTypeWantToDOModel>
	{
		/// <summary>
		/// No rule is checked, so every entity validates as true.
		/// </summary>
		protected override bool OnValidate(CompanyTypeWantToDOModel node)
		{
			bool valid = true;


			return valid;
		}
	}
	
	[System.Serializable]
	public abstract class CompanyTypeWantToDOModelValueNodeGenerated : MVCEntityModelValueNodeBase<CompanyTypeWantToDOModel>
	{
		public CompanyTypeWantToDOModelValueNodeGenerated()
		{
		}
		
		public CompanyTypeWantToDOModelValueNodeGenerated(CompanyTypeWantToDOModel value)
			: base(value)
		{
		}
	    
	}
	
	[System.Serializable]
	public abstract class CompanyTypeWantToDOModelCollectionGenerated : NodeBase<CompanyTypeWantToDOModel>
	{
		protected CompanyTypeWantToDOModelCollectionGenerated()
		{
		}
	}
	
	[System.Serializable]
	public abstract class CompanyTypeWantToDOModelValueNodeCollectionValueNodeGenerated :
		MVCEntityModelValueNodeCollectionBase<CompanyTypeWantToDOModelValueNode, CompanyTypeWantToDOModel>
	{
		protected CompanyTypeWantToDOModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}
}
