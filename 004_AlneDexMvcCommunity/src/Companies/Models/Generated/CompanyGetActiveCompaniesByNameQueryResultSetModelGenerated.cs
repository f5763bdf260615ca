/*
 * Defines the abstract base of one row returned by the active-companies-by-name query, made of an
 * Int64 Id node and string Name and Code nodes. The constructor creates each node, registers it as
 * a child and then attaches the concrete row validator. IsDirty is true when the row or any node
 * is dirty, and the paired validator base accepts every row.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{    
    [Serializable]    
    public abstract partial class CompanyGetActiveCompaniesByNameQueryResultSetModelGenerated : MVCModelBase
    {      
        #region Members        
        /// <summary>
        /// Set once in the constructor; IsDirty dereferences all three without a null check, so a
        /// subclass replacing one through a protected setter must not set it to null.
        /// </summary>
        private Int64ValueNode _id;
        private StringValueNode _name;
        private StringValueNode _code;
                                              
        #endregion
        
        #region Properties                       
        public virtual Int64ValueNode Id
        {
            get { return _id; }
            protected set
            {
                _id = value;
            }
        }           
                           
        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set
            {
                _name = value;
            }
        }           
                           
        public virtual StringValueNode Code
        {
            get { return _code; }
            protected set
            {
                _code = value;
            }
        }           
                                                
        
        /// <summary>
        /// Short-circuits: base state first, then Id, Name and Code; if only Code changed, the
        /// first three read clean before Code returns true.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                       _id.IsDirty ||
                       _name.IsDirty ||
                       _code.IsDirty;
            }
        }
        #endregion
        
       
        /// <summary>
        /// Each node is assigned to its property before AddChildNode reads that property, so the
        /// new node and not null is registered.
        /// </summary>
        public CompanyGetActiveCompaniesByNameQueryResultSetModelGenerated()
        {            
            Id = new Int64ValueNode();
            this.AddChildNode(Id);
			                                  
            Name = new StringValueNode();
            this.AddChildNode(Name);
			                                  
            Code = new StringValueNode();
            this.AddChildNode(Code);
			                                  
            
           this.Validator = new CompanyGetActiveCompaniesByNameQueryResultSetModelValidator();		   		   
        }               
    }

    [Serializable]
    public abstract partial class CompanyGetActiveCompaniesByNameQueryResultSetModelValidatorGenerated : NodeValidator<CompanyGetActiveCompaniesByNameQueryResultSetModel>
    {
        /// <summary>
        /// result is never changed from true, so every row passes validation.
        /// </summary>
        protected override bool OnValidate(CompanyGetActiveCompaniesByNameQueryResultSetModel node)
        {
            bool result = true;
			            
            
            
            return result;
        }        
    }
}
