/*
 * Declares the generated half of a result row with three value nodes: an Int64 Id, a Boolean
 * UsesSenderSkin and an Int32 Code. It also declares the row's validator, a single-value wrapper
 * and two collection bases. The constructor creates the nodes in the order Id, UsesSenderSkin,
 * Code, attaches each with AddChildNode and then assigns the concrete validator from the companion
 * file. IsDirty ORs the base flag with all three node flags. All classes are abstract, and each
 * has a concrete subclass in Events.Models that adds only constructors.
 */
using System;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.Cultures;
using Fenlalio.CommonLibrary.MvcLib.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.SortOptions;
using Fenlalio.CommonLibrary.MvcLib.StateResources.HandlerResources;
using Fenlalio.CommonLibrary.MvcLib.StateResources.ModelResources;
using Fenlalio.CommonLibrary.MvcLib.Tags.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Base;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Collections;

namespace AlneDex.Mvc.Community.Events.Models.Generated
{
    #region GetEmailAlertGroupByEventTypeQueryResultSetModel

    /// <summary>
    /// This class is abstract, so it is used only through
    /// GetEmailAlertGroupByEventTypeQueryResultSetModel. [Serializable] means all three node fields
    /// must be serializable for runtime serialization to succeed.
    /// </summary>
    [Serializable]
    public abstract class GetEmailAlertGroupByEventTypeQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// IsDirty reads this field and the two fields after it directly, so none of them may be
        /// null once the constructor has run.
        /// </summary>
        private Int64ValueNode _id ;
        
        
        
        private BooleanValueNode _usesSenderSkin ;
        
        
        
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
        /// This property holds a BooleanValueNode, so it carries a true or false flag inside a
        /// node; the protected setter lets only derived classes swap the node.
        /// </summary>
        public virtual BooleanValueNode UsesSenderSkin
        {
            get
            {
                
                return _usesSenderSkin;
            }
            protected set
            {
                
                _usesSenderSkin = value;
            }
        }

        /// <summary>
        /// Code is a 32-bit node, unlike the 64-bit Id, so Code values must stay in the Int32
        /// range.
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
        /// The nodes are checked in the order Id, UsesSenderSkin, Code, and checking stops at the
        /// first true. For example, if the base and Id are clean but UsesSenderSkin changed, the
        /// result is true and Code is never read; if all four are clean, the result is false.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                    base.IsDirty
                            || _id.IsDirty
            	
            	            || _usesSenderSkin.IsDirty
            	
            	            || _code.IsDirty
            	;
            }
        }

        public GetEmailAlertGroupByEventTypeQueryResultSetModelGenerated()
            : base()
        {
            
            // Each node is created and then attached at once. The virtual setters mean a derived
            // override runs here, before the derived constructor body.
            Id = new Int64ValueNode();
            this.AddChildNode(Id);	
            UsesSenderSkin = new BooleanValueNode();
            this.AddChildNode(UsesSenderSkin);	
            Code = new Int32ValueNode();
            this.AddChildNode(Code);	

            // The validator is assigned last, after every child is attached. It is the concrete
            // subclass, so any added rules take effect for every row.
            this.Validator = new GetEmailAlertGroupByEventTypeQueryResultSetModelValidator();
        }

    }
    
     [Serializable]
     public abstract class GetEmailAlertGroupByEventTypeQueryResultSetModelValidatorGenerated : NodeValidator<GetEmailAlertGroupByEventTypeQueryResultSetModel>
     {
        /// <summary>
        /// The node argument is never read, so this override returns true for every input, null
        /// included.
        /// </summary>
        protected override bool OnValidate(GetEmailAlertGroupByEventTypeQueryResultSetModel node)
        {
            bool isValid = true;        

            return isValid;
        }
    }
    
    
    /// <summary>
    /// A class for a data model of a simple value type (GetEmailAlertGroupByEventTypeQueryResultSetModel)
    /// </summary>
    [Serializable]
    public abstract class GetEmailAlertGroupByEventTypeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetEmailAlertGroupByEventTypeQueryResultSetModel>
    {
        /// <summary>
        /// The body is empty, so this constructor only runs the MVCModelValueNodeBase constructor
        /// with no value.
        /// </summary>
        public GetEmailAlertGroupByEventTypeQueryResultSetModelValueNodeGenerated()
            : base()
        {
            
        }

        /// <summary>
        /// The row is passed unchanged to MVCModelValueNodeBase, and no null check is made here.
        /// </summary>
        public GetEmailAlertGroupByEventTypeQueryResultSetModelValueNodeGenerated(GetEmailAlertGroupByEventTypeQueryResultSetModel value)
            : base(value)
        {
        }
    }

	/// <summary>
    /// A class for a collection model of GetEmailAlertGroupByEventTypeQueryResultSetModel
    /// </summary>
    [Serializable]
    public abstract class GetEmailAlertGroupByEventTypeQueryResultSetModelCollectionGenerated : NodeBase<GetEmailAlertGroupByEventTypeQueryResultSetModel>
    {
    }
    
    /// <summary>
    /// A class for a data model of a collection of GetEmailAlertGroupByEventTypeQueryResultSetModelValueNode simple value nodes
    /// </summary>
	[Serializable]
    public abstract class GetEmailAlertGroupByEventTypeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetEmailAlertGroupByEventTypeQueryResultSetModelValueNode, GetEmailAlertGroupByEventTypeQueryResultSetModel>
    {
    }

    #endregion
}
