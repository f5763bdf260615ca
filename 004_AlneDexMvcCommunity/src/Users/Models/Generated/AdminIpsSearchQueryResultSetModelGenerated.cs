/*
 * Defines the generated model for one search result entry: Id as a 64-bit node, IP and Name as
 * text, and VersionDate as a date-time node, each created and registered in the constructor.
 * Entries reach the management model's MatchingResult through the value-node collection base
 * defined here. IsDirty combines the children's flags with the base flag, and the validator base
 * accepts everything.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using System.Runtime.CompilerServices;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Derives from MVCModelBase, not from the instance or search-parameter bases that the sibling
    /// models use.
    /// </summary>
    [Serializable]
    public abstract class AdminIpsSearchQueryResultSetModelGenerated :  Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        #region Properties (with fields)
    
        
            /// <summary>
            /// Int64 identifier node; no uniqueness across entries is enforced here.
            /// </summary>
            private Int64ValueNode _id;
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
        
        
        
            private StringValueNode _iP;
            public virtual StringValueNode IP
            {
            	get
            	{
           	        return _iP; 
			    }
           		protected set
           		{
           			_iP = value;
           		}
            }
        
        
        
            private StringValueNode _name;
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
        
        
        
            /// <summary>
            /// Date-time node; this class applies no time-zone or kind handling to it.
            /// </summary>
            private DateTimeValueNode _versionDate;
            public virtual DateTimeValueNode VersionDate
            {
            	get
            	{
           	        return _versionDate; 
			    }
           		protected set
           		{
           			_versionDate = value;
           		}
            }
        
        
        
        #endregion
        
        
       #region Properties (without fields)
        /// <summary>
        /// Short-circuit OR over the base flag and the four child fields, so a single edited field
        /// marks the entry dirty. Each field must stay non-null.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty  || _id.IsDirty || _iP.IsDirty || _name.IsDirty || _versionDate.IsDirty;
            }
        }
		#endregion
		
		#region Constructors
        /// <summary>
        /// Follows the same steps as the other generated models: set the property, call
        /// AddChildNode, in declaration order, then attach the validator. No NodeId is assigned
        /// here.
        /// </summary>
        public AdminIpsSearchQueryResultSetModelGenerated()
        {
            Id =  new Int64ValueNode();            this.AddChildNode(Id);            IP =  new StringValueNode();            this.AddChildNode(IP);            Name =  new StringValueNode();            this.AddChildNode(Name);            VersionDate =  new DateTimeValueNode();            this.AddChildNode(VersionDate);
            this.Validator = new AdminIpsSearchQueryResultSetModelValidator();
        }
        #endregion
    }
    
    [Serializable]
    public abstract class AdminIpsSearchQueryResultSetModelValidatorGenerated: NodeValidator<AdminIpsSearchQueryResultSetModel> 
    {
        #region Protected methods

	    /// <summary>
	    /// Ignores its argument and returns true, so no entry fails validation at this level.
	    /// </summary>
	    protected override bool OnValidate(AdminIpsSearchQueryResultSetModel node)
	    {
		    var generatedValidationResult = true;
		    return generatedValidationResult;
        }
        #endregion
    }
    [Serializable]
    public abstract class AdminIpsSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<AdminIpsSearchQueryResultSetModel>
    {
        #region Constructors

        public AdminIpsSearchQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }

        public AdminIpsSearchQueryResultSetModelValueNodeGenerated(AdminIpsSearchQueryResultSetModel value)
            : base(value)
        {
        }
        #endregion
    }
    
    [Serializable]
    public abstract class AdminIpsSearchQueryResultSetModelCollectionGenerated : NodeBase<AdminIpsSearchQueryResultSetModel>
    {
    }
    /// <summary>
    /// Element type of MatchingResult: a collection whose items are
    /// AdminIpsSearchQueryResultSetModelValueNode instances, each holding one entry model.
    /// </summary>
    [Serializable]
    public abstract class AdminIpsSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AdminIpsSearchQueryResultSetModelValueNode, AdminIpsSearchQueryResultSetModel>
    {
    }
}
