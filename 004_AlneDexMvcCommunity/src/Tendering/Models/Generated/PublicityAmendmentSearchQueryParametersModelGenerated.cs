/*
 * Holds publicity amendment search parameters as seven typed value nodes: company id, activation
 * and expiration dates, state, start and end indexes, and an order parameter. The constructor
 * creates every node, registers each as a child of this model and then attaches the validator, so
 * all properties are non-null from construction on. IsDirty ORs the base flag with each node's own
 * flag. Callers change values through the nodes, since the protected setters keep outside code
 * from swapping a node out.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Serialization.Serializers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary> (Generated) </summary>
	[Serializable]
    public abstract class PublicityAmendmentSearchQueryParametersModelGenerated: MVCManSearchQueryParametersModelBase
    {
        
        /// <summary> (Generated) </summary>
        private Int64ValueNode _companyId;
        /// <summary> (Generated) </summary>
        private DateTimeValueNode _activationDate;
        /// <summary> (Generated) </summary>
        private DateTimeValueNode _expirationDate;
        /// <summary> (Generated) </summary>
        private BaseStateValueNode _state;
        /// <summary> (Generated) </summary>
        private Int64ValueNode _startIdx;
        /// <summary> (Generated) </summary>
        private Int64ValueNode _endIdx;
        /// <summary> (Generated) </summary>
        private PublicityAmendmentSearchOrderParamValueNode _orderParam;

        /// <summary> (Generated) </summary>
        public virtual Int64ValueNode CompanyId
        {
            get
            {
                return _companyId;
            }
            // Protected, so only subclasses can replace the node. The setter does not register a
            // replacement as a child, and a null here makes IsDirty throw NullReferenceException.
            protected set
            {
                _companyId = value;
            }
        }
		
        /// <summary> (Generated) </summary>
        public virtual DateTimeValueNode ActivationDate
        {
            get
            {
                return _activationDate;
            }
            protected set
            {
                _activationDate = value;
            }
        }
		
        /// <summary> (Generated) </summary>
        public virtual DateTimeValueNode ExpirationDate
        {
            get
            {
                return _expirationDate;
            }
            protected set
            {
                _expirationDate = value;
            }
        }
		
        /// <summary> (Generated) </summary>
        public virtual BaseStateValueNode State
        {
            get
            {
                return _state;
            }
            protected set
            {
                _state = value;
            }
        }
		
        /// <summary> (Generated) </summary>
        public virtual Int64ValueNode StartIdx
        {
            get
            {
                return _startIdx;
            }
            // No code here relates StartIdx to EndIdx, and the validator's OnValidate accepts any
            // pair of values.
            protected set
            {
                _startIdx = value;
            }
        }
		
        /// <summary> (Generated) </summary>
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
		
        /// <summary> (Generated) </summary>
        public virtual PublicityAmendmentSearchOrderParamValueNode OrderParam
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
		
        /// <summary> (Generated) </summary>
        public override bool IsDirty
        {
            get
            {
                // Short-circuits at the first dirty flag. If only State changed, the base,
                // CompanyId, ActivationDate and ExpirationDate flags read false, State returns
                // true, and StartIdx, EndIdx and OrderParam are never read.
                return base.IsDirty
 || _companyId.IsDirty
 || _activationDate.IsDirty
 || _expirationDate.IsDirty
 || _state.IsDirty
 || _startIdx.IsDirty
 || _endIdx.IsDirty
 || _orderParam.IsDirty
                    ;
            }
        }
		
        /// <summary> (Generated) </summary>
        public PublicityAmendmentSearchQueryParametersModelGenerated(): base()
        {
            // Each node is assigned through its virtual property and then read back through it for
            // AddChildNode, so a subclass overriding a getter decides which node gets registered.
            CompanyId = new Int64ValueNode();
            this.AddChildNode(CompanyId);
            
            ActivationDate = new DateTimeValueNode();
            this.AddChildNode(ActivationDate);
            
            ExpirationDate = new DateTimeValueNode();
            this.AddChildNode(ExpirationDate);
            
            State = new BaseStateValueNode();
            this.AddChildNode(State);
            
            StartIdx = new Int64ValueNode();
            this.AddChildNode(StartIdx);
            
            EndIdx = new Int64ValueNode();
            this.AddChildNode(EndIdx);
            
            OrderParam = new PublicityAmendmentSearchOrderParamValueNode();
            this.AddChildNode(OrderParam);
            
            // Attached only after all seven child nodes are created and registered.
            this.Validator = new PublicityAmendmentSearchQueryParametersModelValidator();
        }
    }
}
