/*
 * Defines the generated search-parameter model that the management model holds as SearchCriteria.
 * It has four child nodes, created and registered in the constructor: IP as text, StartIdx and
 * EndIdx as 64-bit integers, and OrderParam as the order enum. IsDirty folds their flags into the
 * base flag, and the companion validator base always accepts. Value-node, collection and
 * collection value node bases complete the set.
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
    /// Extends MVCManSearchQueryParametersModelBase, so base.IsDirty here covers whatever that base
    /// tracks in addition to the four children.
    /// </summary>
    [Serializable]
    public abstract class AdminIpsSearchQueryParametersModelGenerated :  Fenlalio.CommonLibrary.MvcLib.Models.MVCManSearchQueryParametersModelBase 
    {
        #region Properties (with fields)
    
        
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
        
        
        
            /// <summary>
            /// StartIdx and EndIdx are 64-bit, unlike the 32-bit StartIndex and EndIndex of the
            /// management model, and no rule here keeps StartIdx at or below EndIdx.
            /// </summary>
            private Int64ValueNode _startIdx;
            public virtual Int64ValueNode StartIdx
            {
            	get
            	{
           	        return _startIdx; 
			    }
           		protected set
           		{
           			_startIdx = value;
           		}
            }
        
        
        
            private Int64ValueNode _endIdx;
            public virtual Int64ValueNode EndIdx
            {
            	get
            	{
           	        return _endIdx; 
			    }
           		protected set
           		{
           			_endIdx = value;
           		}
            }
        
        
        
            /// <summary>
            /// Its == and != accept member names as strings, so comparing it with an undefined name
            /// throws instead of returning false.
            /// </summary>
            private AdminIpsSearchOrderParamValueNode _orderParam;
            public virtual AdminIpsSearchOrderParamValueNode OrderParam
            {
            	get
            	{
           	        return _orderParam; 
			    }
           		protected set
           		{
           			_orderParam = value;
           		}
            }
        
        
        
        #endregion
        
        
       #region Properties (without fields)
        /// <summary>
        /// Short-circuit OR of the base flag and the four children. Each child must be non-null,
        /// which the constructor ensures unless a subclass replaces one through a protected setter.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty  || _iP.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty;
            }
        }
		#endregion
		
		#region Constructors
        /// <summary>
        /// Creates each child, assigns it to its property and registers it with AddChildNode in
        /// declaration order, then attaches the validator. Unlike the management model, it sets no
        /// NodeId here.
        /// </summary>
        public AdminIpsSearchQueryParametersModelGenerated()
        {
            IP =  new StringValueNode();            this.AddChildNode(IP);            StartIdx =  new Int64ValueNode();            this.AddChildNode(StartIdx);            EndIdx =  new Int64ValueNode();            this.AddChildNode(EndIdx);            OrderParam =  new AdminIpsSearchOrderParamValueNode();            this.AddChildNode(OrderParam);
            this.Validator = new AdminIpsSearchQueryParametersModelValidator();
        }
        #endregion
    }
    
    [Serializable]
    public abstract class AdminIpsSearchQueryParametersModelValidatorGenerated: NodeValidator<AdminIpsSearchQueryParametersModel> 
    {
        #region Protected methods

	    /// <summary>
	    /// Never reads node, so every parameter set, including null, passes here.
	    /// </summary>
	    protected override bool OnValidate(AdminIpsSearchQueryParametersModel node)
	    {
		    var generatedValidationResult = true;
		    return generatedValidationResult;
        }
        #endregion
    }
    /// <summary>
    /// Both constructors only forward. The parameterless one supplies no model, and that is the
    /// form the management model uses to create SearchCriteria.
    /// </summary>
    [Serializable]
    public abstract class AdminIpsSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<AdminIpsSearchQueryParametersModel>
    {
        #region Constructors

        public AdminIpsSearchQueryParametersModelValueNodeGenerated()
            : base()
        {
        }

        public AdminIpsSearchQueryParametersModelValueNodeGenerated(AdminIpsSearchQueryParametersModel value)
            : base(value)
        {
        }
        #endregion
    }
    
    [Serializable]
    public abstract class AdminIpsSearchQueryParametersModelCollectionGenerated : NodeBase<AdminIpsSearchQueryParametersModel>
    {
    }
    [Serializable]
    public abstract class AdminIpsSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AdminIpsSearchQueryParametersModelValueNode, AdminIpsSearchQueryParametersModel>
    {
    }
}
