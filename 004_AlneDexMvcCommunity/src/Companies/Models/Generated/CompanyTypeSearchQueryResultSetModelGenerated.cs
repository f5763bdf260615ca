/*
 * Base classes for one company-type search result row. The model exposes Id, Reference, Name,
 * CompanyTypeProfile and State as typed value nodes, registers each one as a child node, and
 * derives IsDirty from them. Its constructor also installs
 * CompanyTypeSearchQueryResultSetModelValidator, whose base accepts every row. The value-node and
 * collection bases carry only constructors that forward to their library base classes, and the
 * concrete types call these constructors.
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
	public abstract class CompanyTypeSearchQueryResultSetModelGenerated : MVCModelBase
	{
		private Int64ValueNode _id;
		
		/// <summary>
		/// Setters are protected, so outside code changes a field only through the node's value and
		/// never swaps the node itself.
		/// </summary>
		public virtual Int64ValueNode Id
		{
			get { return _id; }
			protected set { _id = value; }
		}
		
		private StringValueNode _reference;
		
		public virtual StringValueNode Reference
		{
			get { return _reference; }
			protected set { _reference = value; }
		}
		
		private StringValueNode _name;
		
		public virtual StringValueNode Name
		{
			get { return _name; }
			protected set { _name = value; }
		}
		
		private StringValueNode _companyTypeProfile;
		
		public virtual StringValueNode CompanyTypeProfile
		{
			get { return _companyTypeProfile; }
			protected set { _companyTypeProfile = value; }
		}
		
		private BaseStateValueNode _state;
		
		public virtual BaseStateValueNode State
		{
			get { return _state; }
			protected set { _state = value; }
		}

		
		/// <summary>
		/// The model is dirty if the base or any of the five child nodes is dirty. The fields are
		/// dereferenced directly, which relies on the constructor having created every node.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return
					base.IsDirty || (_id.IsDirty) || (_reference.IsDirty) || (_name.IsDirty) || (_companyTypeProfile.IsDirty) || (_state.IsDirty);
			}
		}

		
		/// <summary>
		/// Each node is created and then registered with AddChildNode, so the tree tracks all five
		/// fields.
		/// </summary>
		public CompanyTypeSearchQueryResultSetModelGenerated()
		{
			Id = new Int64ValueNode();
			AddChildNode(Id);
			
			Reference = new StringValueNode();
			AddChildNode(Reference);
			
			Name = new StringValueNode();
			AddChildNode(Name);
			
			CompanyTypeProfile = new StringValueNode();
			AddChildNode(CompanyTypeProfile);
			
			State = new BaseStateValueNode();
			AddChildNode(State);
			
			// The validator is assigned last, after all child nodes exist.
			Validator = new CompanyTypeSearchQueryResultSetModelValidator(); 
		}
	}
	
	[System.Serializable]
	public abstract class CompanyTypeSearchQueryResultSetModelValidatorGenerated : NodeValidator<CompanyTypeSearchQueryResultSetModel>
	{
		/// <summary>
		/// No rule is checked, so every result row validates as true.
		/// </summary>
		protected override bool OnValidate(CompanyTypeSearchQueryResultSetModel node)
		{
			bool valid = true;


			return valid;
		}
	}
	
	[System.Serializable]
	public abstract class CompanyTypeSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<CompanyTypeSearchQueryResultSetModel>
	{
		public CompanyTypeSearchQueryResultSetModelValueNodeGenerated()
		{
		}
		
		public CompanyTypeSearchQueryResultSetModelValueNodeGenerated(CompanyTypeSearchQueryResultSetModel value)
			: base(value)
		{
		}
	    
	}
	
	[System.Serializable]
	public abstract class CompanyTypeSearchQueryResultSetModelCollectionGenerated : NodeBase<CompanyTypeSearchQueryResultSetModel>
	{
		protected CompanyTypeSearchQueryResultSetModelCollectionGenerated()
		{
		}
	}
	
	/// <summary>
	/// Collection of result-row value nodes, typed by both the wrapper node and the model it holds.
	/// </summary>
	[System.Serializable]
	public abstract class CompanyTypeSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated :
		MVCModelValueNodeCollectionBase<CompanyTypeSearchQueryResultSetModelValueNode, CompanyTypeSearchQueryResultSetModel>
	{
		protected CompanyTypeSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}
}
