/*
 * Defines the abstract base of one business-units search result row, made of four value nodes:
 * company code, name, group flag and registration date. The constructor creates each node,
 * registers it as a child of the row and then attaches the concrete row validator. IsDirty reports
 * a change when the row itself or any of the four nodes is dirty. The paired validator base
 * accepts every row, because its OnValidate makes no checks.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{    
    [Serializable]    
    public abstract partial class CompanyBusinessUnitsSearchQueryResultSetModelGenerated : MVCModelBase
    {      
        #region Members        
        /// <summary>
        /// These four fields are set once in the constructor; IsDirty dereferences them without a
        /// null check, so they must stay non-null if a subclass replaces one through a protected
        /// setter.
        /// </summary>
        private StringValueNode _companyCode;
        private StringValueNode _name;
        private BooleanValueNode _group;
        private DateTimeValueNode _registrationDate;
                                              
        #endregion
        
        #region Properties                       
        public virtual StringValueNode CompanyCode
        {
            get { return _companyCode; }
            protected set
            {
                _companyCode = value;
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
                           
        public virtual BooleanValueNode Group
        {
            get { return _group; }
            protected set
            {
                _group = value;
            }
        }           
                           
        public virtual DateTimeValueNode RegistrationDate
        {
            get { return _registrationDate; }
            protected set
            {
                _registrationDate = value;
            }
        }           
                                                        
        
        /// <summary>
        /// Short-circuits at the first dirty source, starting with the row's own base state and
        /// then checking the nodes in declaration order.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                       _companyCode.IsDirty ||
                       _name.IsDirty ||
                       _group.IsDirty ||
                       _registrationDate.IsDirty;
            }
        }
        #endregion
        
       
        /// <summary>
        /// Each node is assigned to its property before AddChildNode reads that property, so the
        /// registered child is the new node and not null.
        /// </summary>
        public CompanyBusinessUnitsSearchQueryResultSetModelGenerated()
        {            
            CompanyCode = new StringValueNode();
            this.AddChildNode(CompanyCode);
			                                  
            Name = new StringValueNode();
            this.AddChildNode(Name);
			                                  
            Group = new BooleanValueNode();
            this.AddChildNode(Group);
			                                  
            RegistrationDate = new DateTimeValueNode();
            this.AddChildNode(RegistrationDate);
			                                  
            
           // The validator is attached last, after all four children have been registered.
           this.Validator = new CompanyBusinessUnitsSearchQueryResultSetModelValidator();		   		   
        }               
    }

    [Serializable]
    public abstract partial class CompanyBusinessUnitsSearchQueryResultSetModelValidatorGenerated : NodeValidator<CompanyBusinessUnitsSearchQueryResultSetModel>
    {
        /// <summary>
        /// result starts as true and no checks change it, so validation of a row always succeeds
        /// here.
        /// </summary>
        protected override bool OnValidate(CompanyBusinessUnitsSearchQueryResultSetModel node)
        {
            bool result = true;
			            
            
            
            return result;
        }        
    }
}
