/*
 * Holds the parameters of a unit-of-measurement pack query as five child nodes: a string
 * OwnerCompanyCode, two Int64 nodes StartIdx and EndIdx, an enum-backed OrderParam node and a
 * boolean GetAuditFields. The constructor creates each node, passes it to AddChildNode in that
 * order and then sets the concrete validator. IsDirty combines the base flag with all five node
 * flags. The remaining abstract classes give the validator, single-value wrapper and collection
 * bases that the concrete Models classes complete.
 */
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    using System;    
    
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Mvc.Community.SupportData.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.BaseNodes;

    [Serializable]
    public abstract class GetUnitOfMeasurementPackVCQueryParametersModelGenerated : MVCModelBase
    {

        private StringValueNode _ownerCompanyCode;

        private Int64ValueNode _startIdx;

        private Int64ValueNode _endIdx;

        /// <summary>
        /// Typed as the enum value node declared alongside these models, whose == and != operators
        /// compare it with enum member names given as strings.
        /// </summary>
        private GetUnitOfMeasurementPackVCOrderParamValueNode _orderParam;

        private BooleanValueNode _getAuditFields;



        

        public virtual StringValueNode OwnerCompanyCode 
        {
            get { return _ownerCompanyCode; }
            protected set
            {
               _ownerCompanyCode = value;
            }
        }
        
        public virtual Int64ValueNode StartIdx 
        {
            get { return _startIdx; }
            protected set
            {
               _startIdx = value;
            }
        }
        
        public virtual Int64ValueNode EndIdx 
        {
            get { return _endIdx; }
            protected set
            {
               _endIdx = value;
            }
        }
        
        public virtual GetUnitOfMeasurementPackVCOrderParamValueNode OrderParam 
        {
            get { return _orderParam; }
            protected set
            {
               _orderParam = value;
            }
        }
        
        public virtual BooleanValueNode GetAuditFields 
        {
            get { return _getAuditFields; }
            protected set
            {
               _getAuditFields = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has changed. - (Fenlalio generated code)
        /// </summary>
        /// <value><c>true</c> if this instance is dirty; otherwise, <c>false</c>.</value>
        public override bool IsDirty
        {
            // True as soon as any term is true. For example, if only EndIdx was changed, the base,
            // OwnerCompanyCode and StartIdx terms are false, EndIdx is true, and the last two
            // nodes are not consulted.
            get { return base.IsDirty || _ownerCompanyCode.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty || _getAuditFields.IsDirty ; }
        }

        

        /// <summary>
        /// Every node must be created here before IsDirty is read, since that getter dereferences
        /// all five fields without null checks.
        /// </summary>
        public GetUnitOfMeasurementPackVCQueryParametersModelGenerated ()
        {
           OwnerCompanyCode = new StringValueNode();
           AddChildNode(OwnerCompanyCode);
           StartIdx = new Int64ValueNode();
           AddChildNode(StartIdx);
           EndIdx = new Int64ValueNode();
           AddChildNode(EndIdx);
           OrderParam = new GetUnitOfMeasurementPackVCOrderParamValueNode();
           AddChildNode(OrderParam);
           GetAuditFields = new BooleanValueNode();
           AddChildNode(GetAuditFields);
            
            Validator = new GetUnitOfMeasurementPackVCQueryParametersModelValidator();
        }

    }

    [Serializable]
    public abstract class GetUnitOfMeasurementPackVCQueryParametersModelValidatorGenerated : NodeValidator<GetUnitOfMeasurementPackVCQueryParametersModel>
    {
    
        /// <summary>
        /// No cross-field rule is enforced: the result stays true whatever values StartIdx and
        /// EndIdx hold.
        /// </summary>
        protected override bool OnValidate(GetUnitOfMeasurementPackVCQueryParametersModel node)
        {
            bool result = true;

            return result;
        }
    }

    [Serializable]
    public abstract class GetUnitOfMeasurementPackVCQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetUnitOfMeasurementPackVCQueryParametersModel>
    {
        public GetUnitOfMeasurementPackVCQueryParametersModelValueNodeGenerated() : base() {}
        /// <summary>
        /// Wraps an existing parameters model by passing it to the library base constructor.
        /// </summary>
        public GetUnitOfMeasurementPackVCQueryParametersModelValueNodeGenerated(GetUnitOfMeasurementPackVCQueryParametersModel value) : base(value){}
    }

    [Serializable]
    public abstract class GetUnitOfMeasurementPackVCQueryParametersModelCollectionGenerated : NodeBase<GetUnitOfMeasurementPackVCQueryParametersModel>
    {
        
    }

    [Serializable]
    public abstract class GetUnitOfMeasurementPackVCQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetUnitOfMeasurementPackVCQueryParametersModelValueNode, GetUnitOfMeasurementPackVCQueryParametersModel>
    {
        
    }
}
