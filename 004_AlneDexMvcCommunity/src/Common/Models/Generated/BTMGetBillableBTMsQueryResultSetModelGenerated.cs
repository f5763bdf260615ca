/*
 * Base types for one row of the billable BTM query result: a row model with an Int64 BTMId node
 * and a string BTMName node, a validator whose OnValidate always returns true, a value node
 * wrapping one row, a row collection and a collection of value nodes. The row constructor creates
 * both nodes, registers each as a child, and attaches the concrete validator.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Models.Operations;
using Fenlalio.CommonLibrary.MvcBase.UserContext;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validation.ValidationRule;
using Fenlalio.CommonLibrary.MvcLib.Validation.ValidationRule.StronglyTyped;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
	[System.Serializable]
	public abstract class BTMGetBillableBTMsQueryResultSetModelGenerated : MVCModelBase
	{
		    /// <summary>
		    /// Created in the constructor. The setter is protected, so only subclasses can swap the
		    /// node.
		    /// </summary>
		    private Int64ValueNode _bTMId;   
        public virtual Int64ValueNode BTMId 
        {
			get 
			{
				return _bTMId;
				}
			protected set 
			{
				this._bTMId = value; 
			}
        }
		private StringValueNode _bTMName;   
        public virtual StringValueNode BTMName 
        {
			get 
			{
				return _bTMName;
				}
			protected set 
			{
				this._bTMName = value; 
			}
        }
		
		public override bool IsDirty
		{
			get 
			{
				var result = base.IsDirty;
				// Depends on both nodes having been created in the constructor. For example, base
				// false, BTMId unchanged and BTMName edited gives true.
				result |= this._bTMId.IsDirty;
				result |= this._bTMName.IsDirty;
				return result;
			}
		}
        
		
        public BTMGetBillableBTMsQueryResultSetModelGenerated()
        : base()
        {         
					
			// Each node is created and then registered with AddChildNode, so the registered
			// children are the same instances the properties and IsDirty read.
			BTMId = new Int64ValueNode();
			
			AddChildNode(BTMId);
			BTMName = new StringValueNode();
			
			AddChildNode(BTMName);
			
            // The concrete row validator is attached, so the base class depends on the derived
            // type.
            this.Validator = new BTMGetBillableBTMsQueryResultSetModelValidator();            
        }
	}
    
    [System.Serializable]
    public abstract class BTMGetBillableBTMsQueryResultSetModelValidatorGenerated : NodeValidator<BTMGetBillableBTMsQueryResultSetModel>
    {
        /// <summary>
        /// Accepts every row without checking BTMId or BTMName.
        /// </summary>
        protected override bool OnValidate(BTMGetBillableBTMsQueryResultSetModel node)
        {
			
            return true;
        }
    }
    
    [System.Serializable]
	public abstract class BTMGetBillableBTMsQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<BTMGetBillableBTMsQueryResultSetModel>
    {
        public BTMGetBillableBTMsQueryResultSetModelValueNodeGenerated() : base() 
        {
        }
        
        public BTMGetBillableBTMsQueryResultSetModelValueNodeGenerated(BTMGetBillableBTMsQueryResultSetModel value) : base(value) 
        {
        }                
    }
    
    [System.Serializable]
    public abstract class BTMGetBillableBTMsQueryResultSetModelCollectionGenerated : NodeBase<BTMGetBillableBTMsQueryResultSetModel>
    {
    }
    
    [System.Serializable]
	public abstract class BTMGetBillableBTMsQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<BTMGetBillableBTMsQueryResultSetModelValueNode, BTMGetBillableBTMsQueryResultSetModel>
    {
    }
}
