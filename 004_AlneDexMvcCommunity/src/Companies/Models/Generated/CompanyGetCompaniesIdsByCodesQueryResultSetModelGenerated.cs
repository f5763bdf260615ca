/*
 * Holds the abstract bases for the company-ids-by-codes result set, whose model carries a single
 * Id node. The model constructor creates that node, registers it with AddChildNode and installs
 * the concrete validator. IsDirty is true when the model itself or the Id node is dirty. The
 * validator base accepts every node, and the value node, collection and value-node-collection
 * bases only supply constructors or type arguments.
 */
using AlneDex.Mvc.Community.Companies.Models;
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class CompanyGetCompaniesIdsByCodesQueryResultSetModelGenerated : MVCModelBase
	{
		#region Node fields

		/// <summary>
		/// Set only by the constructor or the protected setter. IsDirty reads _id.IsDirty, so
		/// setting it to null would make that getter throw NullReferenceException.
		/// </summary>
		private Int64ValueNode _id;
					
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
					
		#endregion // Node properties
									
		#region Node state

		public override bool IsDirty
		{
			get
			{
				return base.IsDirty 
				|| _id.IsDirty;
			}
		}

		#endregion // Node state
		
		public CompanyGetCompaniesIdsByCodesQueryResultSetModelGenerated()
			: base()
		{
			Id = new Int64ValueNode();
			this.AddChildNode(Id);
			
			Validator = new CompanyGetCompaniesIdsByCodesQueryResultSetModelValidator();
		}
	}
	
	[Serializable]
    public abstract class CompanyGetCompaniesIdsByCodesQueryResultSetModelValidatorGenerated : NodeValidator<CompanyGetCompaniesIdsByCodesQueryResultSetModel>
    {
        /// <summary>
        /// Returns true without reading the node, so every model passes this check.
        /// </summary>
        protected override bool OnValidate(CompanyGetCompaniesIdsByCodesQueryResultSetModel node)
        {
            bool retval = true;
            
            return retval;
        }
    }
	
	[Serializable]
	public abstract class CompanyGetCompaniesIdsByCodesQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<CompanyGetCompaniesIdsByCodesQueryResultSetModel>
	{        public CompanyGetCompaniesIdsByCodesQueryResultSetModelValueNodeGenerated()
			: base()
		{
		}
				
		/// <summary>
		/// Hands the given model to MVCModelValueNodeBase unchanged.
		/// </summary>
		public CompanyGetCompaniesIdsByCodesQueryResultSetModelValueNodeGenerated(CompanyGetCompaniesIdsByCodesQueryResultSetModel value)
			: base(value)
		{
		}	
	}

	[Serializable]
	public abstract class CompanyGetCompaniesIdsByCodesQueryResultSetModelCollectionGenerated : NodeBase<CompanyGetCompaniesIdsByCodesQueryResultSetModel>
	{        
	}
	
	[Serializable]
	public abstract class CompanyGetCompaniesIdsByCodesQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CompanyGetCompaniesIdsByCodesQueryResultSetModelValueNode, CompanyGetCompaniesIdsByCodesQueryResultSetModel>
	{    }
}
