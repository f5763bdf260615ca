/*
 * Defines the abstract base for the query parameters of the supplier annual purchasing plan
 * search. It is a tree node whose eight child value nodes are built and attached in the
 * constructor: year, company, location code, a from/to pair of global values, start and end
 * indexes, and an order parameter. IsDirty reports a change when the node itself or any one of
 * those children is dirty. The constructor also attaches a validator whose check accepts every
 * input. The other abstract types add nothing to their library bases, and the concrete classes in
 * the Models namespace complete them.
 */
namespace AlneDex.Mvc.Community.App.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models.Toolkit.ServiceOrchestrator;
    /// <summary>
    /// Represents the model class for query parameters set: SupplierAnnualPurchasingPlanSearchByAPP.
    /// </summary>
    [Serializable]
    public abstract class SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModelGenerated : MVCModelBase
    {   
        /// <summary>
        /// Each backing field is filled once in the constructor and must stay non-null, because
        /// IsDirty reads IsDirty on every field without a null check.
        /// </summary>
        private Int32ValueNode _year;
        /// <summary>
        /// Properties are virtual with protected setters, so only this class and subclasses can
        /// replace a node. A replacement is not attached to the tree, since the setter only stores
        /// the field and never calls AddChildNode.
        /// </summary>
        public virtual Int32ValueNode Year
        {
            get { return _year; }
            protected set { _year = value; }
        }   
        private StringValueNode _company;
        public virtual StringValueNode Company
        {
            get { return _company; }
            protected set { _company = value; }
        }   
        private StringValueNode _locationCode;
        public virtual StringValueNode LocationCode
        {
            get { return _locationCode; }
            protected set { _locationCode = value; }
        }   
        private DecimalValueNode _globalValueFrom;
        public virtual DecimalValueNode GlobalValueFrom
        {
            get { return _globalValueFrom; }
            protected set { _globalValueFrom = value; }
        }   
        private DecimalValueNode _globalValueTo;
        public virtual DecimalValueNode GlobalValueTo
        {
            get { return _globalValueTo; }
            protected set { _globalValueTo = value; }
        }   
        private Int64ValueNode _startIdx;
        public virtual Int64ValueNode StartIdx
        {
            get { return _startIdx; }
            protected set { _startIdx = value; }
        }   
        private Int64ValueNode _endIdx;
        public virtual Int64ValueNode EndIdx
        {
            get { return _endIdx; }
            protected set { _endIdx = value; }
        }   
        private SupplierAnnualPurchasingPlanSearchByAPPOrderParamValueNode _orderParam;
        public virtual SupplierAnnualPurchasingPlanSearchByAPPOrderParamValueNode OrderParam
        {
            get { return _orderParam; }
            protected set { _orderParam = value; }
        }        
        /// <summary>
        /// Evaluates from left to right and stops at the first dirty node. If only EndIdx changed,
        /// the base check and the first six nodes return false, EndIdx returns true, and OrderParam
        /// is never read.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || _year.IsDirty
                    || _company.IsDirty
                    || _locationCode.IsDirty
                    || _globalValueFrom.IsDirty
                    || _globalValueTo.IsDirty
                    || _startIdx.IsDirty
                    || _endIdx.IsDirty
                    || _orderParam.IsDirty
                ;
            }
        }
        /// <summary>
        /// Each node is assigned through its property before AddChildNode registers it, so the tree
        /// holds the same instances the properties return. Because the setters are virtual, a
        /// subclass override runs here before the subclass constructor body.
        /// </summary>
        public SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModelGenerated()
            : base()
        {
            Year = new Int32ValueNode();
            this.AddChildNode(Year);
            Company = new StringValueNode();
            this.AddChildNode(Company);
            LocationCode = new StringValueNode();
            this.AddChildNode(LocationCode);
            GlobalValueFrom = new DecimalValueNode();
            this.AddChildNode(GlobalValueFrom);
            GlobalValueTo = new DecimalValueNode();
            this.AddChildNode(GlobalValueTo);
            StartIdx = new Int64ValueNode();
            this.AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            this.AddChildNode(EndIdx);
            OrderParam = new SupplierAnnualPurchasingPlanSearchByAPPOrderParamValueNode();
            this.AddChildNode(OrderParam);
            // Creates the concrete validator subclass from the Models namespace, so any override
            // added in that subclass is the check that runs for this model.
            this.Validator = new SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModelValidator();
        }
        
    }
    
    [Serializable]
    public abstract class SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModelValidatorGenerated : NodeValidator<SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModel>
    {   
        /// <summary>
        /// Makes no check on any field and returns true for every node, null included, since the
        /// node is never read.
        /// </summary>
        protected override bool OnValidate(SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModel node)
        {
            var isValid = true;
            return isValid;
        }
    }
    
    /// <summary>
    /// Wraps a parameters model as a single value node. Both constructors only forward to the
    /// library base, and the second passes it the model to hold.
    /// </summary>
    [Serializable]
    public abstract class SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModel>
    {   
        public SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModelValueNodeGenerated() : base()
        { }
        
        public SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModelValueNodeGenerated(SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModel value) : base(value)
        { }
    }
    
    /// <summary>
    /// Empty abstract collection node typed on the concrete model; all of its behaviour comes from
    /// NodeBase.
    /// </summary>
    [Serializable]
    public abstract class SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModelCollectionGenerated : NodeBase<SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModel>
    {    
    }
    
    /// <summary>
    /// Empty abstract collection that pairs the value node wrapper type with the model type it
    /// wraps.
    /// </summary>
    [Serializable]
    public abstract class SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModelValueNode, SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModel>
    {
    }
}
