/*
 * Base classes for the company VAT search parameters. The model holds the search words, a start
 * index, an end index and the sort order as child value nodes, and reports itself dirty when any
 * of them changes. It installs CompanyVATSearchQueryQueryParametersModelValidator, whose base
 * accepts any combination of values. OrderParam is a CompanyVATSearchQueryOrderParamValueNode, so
 * it can be compared directly with an enum name string. The value-node and collection bases only
 * forward construction to their library base classes.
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
	public abstract class CompanyVATSearchQueryQueryParametersModelGenerated : MVCModelBase
	{
		private StringValueNode _words2Search;
		
		public virtual StringValueNode Words2Search
		{
			get { return _words2Search; }
			protected set { _words2Search = value; }
		}
		
		/// <summary>
		/// Nothing here ties StartIdx to EndIdx, and the validator accepts any pair, such as a
		/// start of 50 with an end of 10.
		/// </summary>
		private Int64ValueNode _startIdx;
		
		public virtual Int64ValueNode StartIdx
		{
			get { return _startIdx; }
			protected set { _startIdx = value; }
		}
		
		private Int64ValueNode _endIdx;
		
		public virtual Int64ValueNode EndIdx
		{
			get { return _endIdx; }
			protected set { _endIdx = value; }
		}
		
		private CompanyVATSearchQueryOrderParamValueNode _orderParam;
		
		/// <summary>
		/// Because this is the enum-backed order node, callers can compare OrderParam with a member
		/// name string. A non-blank string that names no member makes Enum.Parse throw.
		/// </summary>
		public virtual CompanyVATSearchQueryOrderParamValueNode OrderParam
		{
			get { return _orderParam; }
			protected set { _orderParam = value; }
		}

		
		/// <summary>
		/// The model is dirty if the base or any of the four parameter nodes is dirty. The fields
		/// are read directly, which relies on the constructor having created them.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return
					base.IsDirty || (_words2Search.IsDirty) || (_startIdx.IsDirty) || (_endIdx.IsDirty) || (_orderParam.IsDirty);
			}
		}

		
		/// <summary>
		/// Every node is created and registered with AddChildNode before the validator is assigned,
		/// so the tree and IsDirty track all four.
		/// </summary>
		public CompanyVATSearchQueryQueryParametersModelGenerated()
		{
			Words2Search = new StringValueNode();
			AddChildNode(Words2Search);
			
			StartIdx = new Int64ValueNode();
			AddChildNode(StartIdx);
			
			EndIdx = new Int64ValueNode();
			AddChildNode(EndIdx);
			
			OrderParam = new CompanyVATSearchQueryOrderParamValueNode();
			AddChildNode(OrderParam);
			
			Validator = new CompanyVATSearchQueryQueryParametersModelValidator(); 
		}
	}
	
	[System.Serializable]
	public abstract class CompanyVATSearchQueryQueryParametersModelValidatorGenerated : NodeValidator<CompanyVATSearchQueryQueryParametersModel>
	{
		/// <summary>
		/// No rule is checked, so every parameter set validates as true.
		/// </summary>
		protected override bool OnValidate(CompanyVATSearchQueryQueryParametersModel node)
		{
			bool valid = true;


			return valid;
		}
	}
	
	[System.Serializable]
	public abstract class CompanyVATSearchQueryQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<CompanyVATSearchQueryQueryParametersModel>
	{
		public CompanyVATSearchQueryQueryParametersModelValueNodeGenerated()
		{
		}
		
		public CompanyVATSearchQueryQueryParametersModelValueNodeGenerated(CompanyVATSearchQueryQueryParametersModel value)
			: base(value)
		{
		}
	    
	}
	
	[System.Serializable]
	public abstract class CompanyVATSearchQueryQueryParametersModelCollectionGenerated : NodeBase<CompanyVATSearchQueryQueryParametersModel>
	{
		protected CompanyVATSearchQueryQueryParametersModelCollectionGenerated()
		{
		}
	}
	
	/// <summary>
	/// Collection of parameter-model value nodes, typed by both the wrapper node and the model it
	/// holds.
	/// </summary>
	[System.Serializable]
	public abstract class CompanyVATSearchQueryQueryParametersModelValueNodeCollectionValueNodeGenerated :
		MVCModelValueNodeCollectionBase<CompanyVATSearchQueryQueryParametersModelValueNode, CompanyVATSearchQueryQueryParametersModel>
	{
		protected CompanyVATSearchQueryQueryParametersModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}
}
