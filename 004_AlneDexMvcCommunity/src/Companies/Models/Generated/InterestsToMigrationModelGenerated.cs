/*
 * Defines the editable tree model for a record holding two string fields, ExternalId and
 * LogicalId, plus its validator, single-value wrapper and collection types. The constructor
 * creates both string nodes, passes each to AddChildNode and installs an
 * InterestsToMigrationModelValidator. IsDirty reads the same two nodes, and Clone copies their
 * values and the Id into a new InterestsToMigrationModel.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using System.Web;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{ 
    [System.SerializableAttribute()]
    public abstract class InterestsToMigrationModelGenerated : MVCEntityModelBase
    {
        #region Properties
		private StringValueNode _externalId;       
        public virtual StringValueNode ExternalId
        {
            get { return _externalId; }
			protected set 
			{ 
				_externalId = value;
			}
        }
        
		private StringValueNode _logicalId;       
        public virtual StringValueNode LogicalId
        {
            get { return _logicalId; }
			protected set 
			{ 
				_logicalId = value;
			}
        }
        #endregion
        #region Dirty state
		/// <summary>
		/// Dirty when the base or either string node is dirty; both fields are dereferenced, so
		/// both must hold a node.
		/// </summary>
		public override bool IsDirty 
		{ 
			get 
			{
	            return base.IsDirty
	
	            || _externalId.IsDirty 
	
	            || _logicalId.IsDirty 
				;
			}
		}
        #endregion
        #region Validation
        #endregion

        #region Constructors
		public InterestsToMigrationModelGenerated()
            : base()
        {
            _externalId = new StringValueNode();
            AddChildNode(_externalId);
            _logicalId = new StringValueNode();
            AddChildNode(_logicalId);
		
            // Set last, once both children exist; the validator it creates accepts every node.
            Validator = new InterestsToMigrationModelValidator();
        }
        #endregion
        #region Cloning
        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Copies both strings and the Id. With markAsNew true, MarkNew runs and the Id just copied
        /// is replaced by GenerateRandomId; otherwise the copy keeps the source's Id.
        /// </summary>
        public virtual InterestsToMigrationModel Clone(bool markAsNew)
        {
            var retval = new InterestsToMigrationModel();
			
			retval.ExternalId.Value = this.ExternalId.Value;
			
			retval.LogicalId.Value = this.LogicalId.Value;
			
			retval.Id.Value = this.Id.Value;
			
            
            if (markAsNew)
            {
                retval.MarkNew();
                retval.Id = GenerateRandomId();
            }
            
            return retval;
        }
        #endregion
    }
    
    [System.SerializableAttribute()]
    public abstract class InterestsToMigrationModelValidatorGenerated : NodeValidator<InterestsToMigrationModel>
    {
        #region Validation methods
        /// <summary>
        /// No rules: retVal is never changed, so every node passes.
        /// </summary>
        protected override bool OnValidate(InterestsToMigrationModel node)
        {
            bool retVal = true;
            
            
            return retVal;
        }
        #endregion
    }
    #region Value node

    /// <summary>
    /// Holds one InterestsToMigrationModel; the constructors only forward to the base.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class InterestsToMigrationModelValueNodeGenerated : MVCEntityModelValueNodeBase<InterestsToMigrationModel>
    {
        #region Constructors
		public InterestsToMigrationModelValueNodeGenerated()
        {
        }

		public InterestsToMigrationModelValueNodeGenerated(InterestsToMigrationModel value) 
            : base(value)
        {
        }
        #endregion
    }
    #endregion        
    #region Collection class
    
    /// <summary>
    /// Neither collection type declares members; both take all behaviour from their generic bases.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class InterestsToMigrationModelCollectionGenerated : NodeBase<InterestsToMigrationModel>
    {
    }
    #endregion
    
    #region Value node collection value node
    
    [System.SerializableAttribute()]
    public abstract class InterestsToMigrationModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<InterestsToMigrationModelValueNode, InterestsToMigrationModel>
    {
    }
    #endregion           
}
