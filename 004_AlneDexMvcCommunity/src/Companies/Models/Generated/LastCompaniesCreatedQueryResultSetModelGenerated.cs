/*
 * Defines the tree model for one row of a query result, holding a company id and name, with its
 * validator, wrapper and collection types. Unlike the entity models, it derives from MVCModelBase
 * and declares no Clone and no Id handling. The constructor creates the two child nodes, passes
 * each to AddChildNode and installs a LastCompaniesCreatedQueryResultSetModelValidator, and
 * IsDirty checks those same nodes.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using System.Web;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{ 
    [System.SerializableAttribute()]
    public abstract class LastCompaniesCreatedQueryResultSetModelGenerated : MVCModelBase
    {
        #region Properties
		private Int64ValueNode _companyId;       
        public virtual Int64ValueNode CompanyId
        {
            get { return _companyId; }
			protected set 
			{ 
				_companyId = value;
			}
        }
        
		private StringValueNode _companyName;       
        public virtual StringValueNode CompanyName
        {
            get { return _companyName; }
			protected set 
			{ 
				_companyName = value;
			}
        }
        #endregion
        #region Dirty state
		/// <summary>
		/// True when the base or either child node is dirty; both fields must hold a node, since
		/// each is dereferenced.
		/// </summary>
		public override bool IsDirty 
		{ 
			get 
			{
	            return base.IsDirty
	
	            || _companyId.IsDirty 
	
	            || _companyName.IsDirty 
				;
			}
		}
        #endregion
        #region Validation
        #endregion

        #region Constructors
		public LastCompaniesCreatedQueryResultSetModelGenerated()
            : base()
        {
            _companyId = new Int64ValueNode();
            AddChildNode(_companyId);
            _companyName = new StringValueNode();
            AddChildNode(_companyName);
		
            // Assigned after both children are added; the validator accepts every node.
            Validator = new LastCompaniesCreatedQueryResultSetModelValidator();
        }
        #endregion
    }
    
    [System.SerializableAttribute()]
    public abstract class LastCompaniesCreatedQueryResultSetModelValidatorGenerated : NodeValidator<LastCompaniesCreatedQueryResultSetModel>
    {
        #region Validation methods
        /// <summary>
        /// retVal stays true, so validation at this level never fails.
        /// </summary>
        protected override bool OnValidate(LastCompaniesCreatedQueryResultSetModel node)
        {
            bool retVal = true;
            
            
            return retVal;
        }
        #endregion
    }
    #region Value node

    /// <summary>
    /// Wraps one row through MVCModelValueNodeBase rather than the entity variant; the constructors
    /// only forward to the base.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class LastCompaniesCreatedQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<LastCompaniesCreatedQueryResultSetModel>
    {
        #region Constructors
		public LastCompaniesCreatedQueryResultSetModelValueNodeGenerated()
        {
        }

		public LastCompaniesCreatedQueryResultSetModelValueNodeGenerated(LastCompaniesCreatedQueryResultSetModel value) 
            : base(value)
        {
        }
        #endregion
    }
    #endregion        
    #region Collection class
    
    /// <summary>
    /// The collection types declare no members and rely wholly on their generic bases.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class LastCompaniesCreatedQueryResultSetModelCollectionGenerated : NodeBase<LastCompaniesCreatedQueryResultSetModel>
    {
    }
    #endregion
    
    #region Value node collection value node
    
    [System.SerializableAttribute()]
    public abstract class LastCompaniesCreatedQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<LastCompaniesCreatedQueryResultSetModelValueNode, LastCompaniesCreatedQueryResultSetModel>
    {
    }
    #endregion           
}
