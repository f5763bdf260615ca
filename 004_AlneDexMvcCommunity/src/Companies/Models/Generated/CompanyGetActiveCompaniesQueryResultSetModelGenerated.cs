/*
 * Holds the abstract bases for the active-companies result set. The model base owns three child
 * nodes, Id, Name and Code, and creates and registers each one in its constructor. It reports
 * itself dirty when it or any of those nodes is dirty. Its constructor also installs the concrete
 * validator, whose base OnValidate accepts every node; the remaining bases only pass values or
 * type arguments to the tree-model library.
 */
using AlneDex.Mvc.Community.Companies.Models;
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class CompanyGetActiveCompaniesQueryResultSetModelGenerated : MVCModelBase
	{
		#region Node fields

		/// <summary>
		/// Fields are assigned only in the constructor or through the protected setters. IsDirty
		/// dereferences them, so they must stay non-null.
		/// </summary>
		private Int64ValueNode _id;
		private StringValueNode _name;
		private StringValueNode _code;
					
		#endregion // Node fields

		#region Node properties

		public virtual Int64ValueNode Id 
		{
			get
			{
				return _id;
			}
			protected set
			{										
				_id = value;
			}
		}
		
		public virtual StringValueNode Name 
		{
			get
			{
				return _name;
			}
			protected set
			{										
				_name = value;
			}
		}
		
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
					
		#endregion // Node properties
									
		#region Node state

		public override bool IsDirty
		{
			get
			{
				// Short-circuits at the first dirty node, so later children are not queried once
				// one is found.
				return base.IsDirty 
				|| _id.IsDirty 
				|| _name.IsDirty 
				|| _code.IsDirty;
			}
		}

		#endregion // Node state
		
		public CompanyGetActiveCompaniesQueryResultSetModelGenerated()
			: base()
		{
			// Each node is created and passed to AddChildNode before the validator is assigned.
			// IsDirty names each child explicitly, so keep that list matching the nodes created
			// here.
			Id = new Int64ValueNode();
			this.AddChildNode(Id);
			Name = new StringValueNode();
			this.AddChildNode(Name);
			Code = new StringValueNode();
			this.AddChildNode(Code);
			
			Validator = new CompanyGetActiveCompaniesQueryResultSetModelValidator();
		}
	}
	
	[Serializable]
    public abstract class CompanyGetActiveCompaniesQueryResultSetModelValidatorGenerated : NodeValidator<CompanyGetActiveCompaniesQueryResultSetModel>
    {
        protected override bool OnValidate(CompanyGetActiveCompaniesQueryResultSetModel node)
        {
            bool retval = true;
            
            return retval;
        }
    }
	
	[Serializable]
	public abstract class CompanyGetActiveCompaniesQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<CompanyGetActiveCompaniesQueryResultSetModel>
	{        public CompanyGetActiveCompaniesQueryResultSetModelValueNodeGenerated()
			: base()
		{
		}
				
		public CompanyGetActiveCompaniesQueryResultSetModelValueNodeGenerated(CompanyGetActiveCompaniesQueryResultSetModel value)
			: base(value)
		{
		}	
	}

	[Serializable]
	public abstract class CompanyGetActiveCompaniesQueryResultSetModelCollectionGenerated : NodeBase<CompanyGetActiveCompaniesQueryResultSetModel>
	{        
	}
	
	[Serializable]
	public abstract class CompanyGetActiveCompaniesQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CompanyGetActiveCompaniesQueryResultSetModelValueNode, CompanyGetActiveCompaniesQueryResultSetModel>
	{    }
}
