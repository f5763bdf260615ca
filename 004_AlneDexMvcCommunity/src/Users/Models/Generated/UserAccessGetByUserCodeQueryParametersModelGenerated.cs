/*
 * Holds the parameters of a user access lookup by user code as a node tree: a code string, start
 * and end indexes, and an ordering choice. The constructor creates each value node, attaches it
 * with AddChildNode and then installs the validator. IsDirty reports a change if the base or any
 * of the four children is dirty.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ExtendedTreeModel;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class UserAccessGetByUserCodeQueryParametersModelGenerated : MVCModelBase
    {
        #region ValueNodes
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
            public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code { get { return _code; } protected set { _code = value; } }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;
            /// <summary>
            /// StartIdx and EndIdx are Int64 nodes with no range check here. The validator, as
            /// shown, accepts any pair, including a start greater than the end.
            /// </summary>
            public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx { get { return _startIdx; } protected set { _startIdx = value; } }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;
            public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx { get { return _endIdx; } protected set { _endIdx = value; } }
        
        private UserAccessGetByUserCodeOrderParamValueNode _orderParam;
            public virtual UserAccessGetByUserCodeOrderParamValueNode OrderParam { get { return _orderParam; } protected set { _orderParam = value; } }
        
        #endregion // END ValueNodes

        public override bool IsDirty 
        { 
            get 
            { 
                // All four fields are read without null checks, so they must stay assigned as the
                // constructor leaves them.
                return base.IsDirty || _code.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty; 
            } 
        } 

        /// <summary>
        /// Children are attached in the same order that IsDirty checks them: code, start index, end
        /// index, then order.
        /// </summary>
        public UserAccessGetByUserCodeQueryParametersModelGenerated()
        {
			
            Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Code);
            
            StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(StartIdx);
            
            EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(EndIdx);
            
            OrderParam = new UserAccessGetByUserCodeOrderParamValueNode();
            this.AddChildNode(OrderParam);
            

            // The validator is assigned after the children exist. Its OnValidate, as shown,
            // returns true for any node.
            this.Validator = new UserAccessGetByUserCodeQueryParametersModelValidator();
        }
    }
}
