/*
 * Generated base for the count query result set: a model whose only child is Count, an Int32 value
 * node created and registered in the constructor. IsDirty reports true when either the base flag
 * or Count's flag is set. The companion validator accepts every model. The value node, collection
 * and collection value node bases only fix generic type arguments for the library's node classes.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class DirectoryCompanySearchCountQueryQueryResultSetModelGenerated : MVCModelBase
	{
	  
	  	
	    private Int32ValueNode _count;
	            public virtual Int32ValueNode Count
	            {
	                get { return _count; }
	                protected set { _count = value; }
	            }
	     
	    
		public DirectoryCompanySearchCountQueryQueryResultSetModelGenerated()
		{
			 
	                // Count is created and added before the validator is assigned, so it belongs
	                // to the child tree from construction on. Replacing it through the protected
	                // setter does not add the new node as a child.
	                Count = new Int32ValueNode();
	                this.AddChildNode(Count);
	                 
			this.Validator = new DirectoryCompanySearchCountQueryQueryResultSetModelValidator();  
		}
	    
	    
	    public override bool IsDirty
	    {
	    	get 
	    	{
	    		return 
		base.IsDirty
	        || ((NodeBase<INode>)this._count).IsDirty
	    		;
	    	}
	    }
	 }

	[Serializable]
	public abstract class DirectoryCompanySearchCountQueryQueryResultSetModelValidatorGenerated : NodeValidator<DirectoryCompanySearchCountQueryQueryResultSetModel>
	{
	
		/// <summary>
		/// No checks: res stays true, so validation never fails for this model.
		/// </summary>
		protected override bool OnValidate(DirectoryCompanySearchCountQueryQueryResultSetModel node)
        {
            var res = true;
            
            return res;
        }
	
	}
	/// <summary>
	/// Value node containing an object of type <see cref="DirectoryCompanySearchCountQueryQueryResultSetModel" />. 
	/// </summary>
	[Serializable]
	public abstract class DirectoryCompanySearchCountQueryQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<DirectoryCompanySearchCountQueryQueryResultSetModel>
	{ 
		public DirectoryCompanySearchCountQueryQueryResultSetModelValueNodeGenerated()
		{
		}

		public DirectoryCompanySearchCountQueryQueryResultSetModelValueNodeGenerated(DirectoryCompanySearchCountQueryQueryResultSetModel value) : base(value) { 
}
	}
	
	[Serializable]
	public abstract class DirectoryCompanySearchCountQueryQueryResultSetModelCollectionGenerated : NodeBase<DirectoryCompanySearchCountQueryQueryResultSetModel>
	{
	}
	
	   [Serializable]
	   public abstract class DirectoryCompanySearchCountQueryQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<DirectoryCompanySearchCountQueryQueryResultSetModelValueNode, DirectoryCompanySearchCountQueryQueryResultSetModel>
	   {
	       
	   }
	}
