/*
 * Declares the generated half of a result row keyed by an Int64 Id and carrying an Int32 Code,
 * along with its validator, a single-value wrapper and two collection bases. The constructor
 * builds the Id node and then the Code node, registers each with AddChildNode and then installs
 * the concrete validator from the companion file. IsDirty ORs the base flag with the flags of both
 * nodes. All classes are abstract, and their concrete forms in Events.Models only forward their
 * constructors.
 */
using System;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Tags.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Collections;

namespace AlneDex.Mvc.Community.Events.Models.Generated
{
    #region GetEmailAlertGroupByCodeQueryResultSetModel

    /// <summary>
    /// This class is abstract, so only GetEmailAlertGroupByCodeQueryResultSetModel can be
    /// instantiated; [Serializable] requires that the node fields be serializable for runtime
    /// serialization to succeed.
    /// </summary>
    [Serializable]
    public abstract class GetEmailAlertGroupByCodeQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// This field is assigned once in the constructor through the Id setter; IsDirty
        /// dereferences it, so setting it to null later would make IsDirty throw.
        /// </summary>
        private Int64ValueNode _id ;
        
        
        
        private Int32ValueNode _code ;
        
        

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

        /// <summary>
        /// Code is an Int32 node, while Id is an Int64 node; values read into Code must fit the
        /// 32-bit range.
        /// </summary>
        public virtual Int32ValueNode Code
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

        /// <summary>
        /// The flag short-circuits from left to right. For example, with the base clean and Id
        /// clean, a changed Code alone returns true, and a dirty base returns true without touching
        /// either node.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                    base.IsDirty
                            || _id.IsDirty
            	
            	            || _code.IsDirty
            	;
            }
        }

        public GetEmailAlertGroupByCodeQueryResultSetModelGenerated()
            : base()
        {
            
            // The order of assignment is also the order in which AddChildNode attaches the
            // children: Id first, then Code.
            Id = new Int64ValueNode();
            this.AddChildNode(Id);	
            Code = new Int32ValueNode();
            this.AddChildNode(Code);	

            // The validator is the concrete subclass from the companion file, so any rule added
            // there applies to every row built here.
            this.Validator = new GetEmailAlertGroupByCodeQueryResultSetModelValidator();
        }

    }
    
     [Serializable]
     public abstract class GetEmailAlertGroupByCodeQueryResultSetModelValidatorGenerated : NodeValidator<GetEmailAlertGroupByCodeQueryResultSetModel>
     {
        /// <summary>
        /// The node argument is never used, and true is returned for every input, null included.
        /// </summary>
        protected override bool OnValidate(GetEmailAlertGroupByCodeQueryResultSetModel node)
        {
            bool isValid = true;        

            return isValid;
        }
    }
    
    
    /// <summary>
    /// A class for a data model of a simple value type (GetEmailAlertGroupByCodeQueryResultSetModel)
    /// </summary>
    [Serializable]
    public abstract class GetEmailAlertGroupByCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetEmailAlertGroupByCodeQueryResultSetModel>
    {
        public GetEmailAlertGroupByCodeQueryResultSetModelValueNodeGenerated()
            : base()
        {
            
        }

        public GetEmailAlertGroupByCodeQueryResultSetModelValueNodeGenerated(GetEmailAlertGroupByCodeQueryResultSetModel value)
            : base(value)
        {
        }
    }

	/// <summary>
    /// A class for a collection model of GetEmailAlertGroupByCodeQueryResultSetModel
    /// </summary>
    [Serializable]
    public abstract class GetEmailAlertGroupByCodeQueryResultSetModelCollectionGenerated : NodeBase<GetEmailAlertGroupByCodeQueryResultSetModel>
    {
    }
    
    /// <summary>
    /// A class for a data model of a collection of GetEmailAlertGroupByCodeQueryResultSetModelValueNode simple value nodes
    /// </summary>
	[Serializable]
    public abstract class GetEmailAlertGroupByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetEmailAlertGroupByCodeQueryResultSetModelValueNode, GetEmailAlertGroupByCodeQueryResultSetModel>
    {
    }

    #endregion
}
