/*
 * Holds the parameters of an event-catalog text search as five child value nodes: the input
 * string, start and end indexes as Int64 nodes, the ordering choice, and a Boolean for audit
 * fields. The constructor creates each node and adds it as a child, then attaches the validator.
 * IsDirty reports a change when the base or any of these nodes does. No rule linking StartIdx to
 * EndIdx is enforced, because the attached validator returns true for every node.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    using System;
    using System.Xml.Serialization;    
    using Fenlalio.CommonLibrary.MvcLib.Models;    
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using AlneDex.CommonBusiness.Services.Contracts.Events.Catalog;

    [Serializable]
    public abstract class GetEventCatalogByTextQueryParametersModelGenerated : MVCModelBase
    {
        
        
        
        /// <summary>
        /// IsDirty reads these fields directly; a node assigned through a protected setter replaces
        /// the field but is not added as a child by that setter.
        /// </summary>
        private StringValueNode _inputString;
        private Int64ValueNode _startIdx;
        private Int64ValueNode _endIdx;
        private GetEventCatalogByTextOrderParamValueNode _orderParam;
        private BooleanValueNode _getAuditFields;
        public virtual StringValueNode InputString
        {
            get { return _inputString; }
            protected set { _inputString = value; }
        }
        public virtual Int64ValueNode StartIdx
        {
            get { return _startIdx; }
            protected set { _startIdx = value; }
        }
        public virtual Int64ValueNode EndIdx
        {
            get { return _endIdx; }
            protected set { _endIdx = value; }
        }
        /// <summary>
        /// Holds a value of the ordering enum; GetEventCatalogByTextOrderParamValueNode lets it be
        /// compared with an enum name given as a string.
        /// </summary>
        public virtual GetEventCatalogByTextOrderParamValueNode OrderParam
        {
            get { return _orderParam; }
            protected set { _orderParam = value; }
        }
        public virtual BooleanValueNode GetAuditFields
        {
            get { return _getAuditFields; }
            protected set { _getAuditFields = value; }
        }
        public override bool IsDirty 
        { 
            get
            {
                // Evaluated left to right and stops at the first dirty part; every field must be
                // non-null when read.
                return base.IsDirty
                      || _inputString.IsDirty
                      || _startIdx.IsDirty
                      || _endIdx.IsDirty
                      || _orderParam.IsDirty
                      || _getAuditFields.IsDirty
                ;
            }
        }


        public GetEventCatalogByTextQueryParametersModelGenerated()
        {
            InputString = new StringValueNode();
            AddChildNode(InputString);
            StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            AddChildNode(EndIdx);
            OrderParam = new GetEventCatalogByTextOrderParamValueNode();
            AddChildNode(OrderParam);
            GetAuditFields = new BooleanValueNode();
            AddChildNode(GetAuditFields);
            // Assigned after all five children are added.
            Validator = new GetEventCatalogByTextQueryParametersModelValidator();
        }
        
    }
}
