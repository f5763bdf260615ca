/*
 * Defines the abstract base for one row of the supplier annual purchasing plan search results. It
 * is a tree node holding eleven child value nodes, among them an identifier, the year, publishing
 * and modified dates, a global value with its currency code and decimal places, a version and a
 * state. The constructor creates every node, attaches it as a child and then sets a validator that
 * accepts any row. IsDirty is true when the node or any child has changed. The other abstract
 * types wrap this row as a value node or collect rows, adding nothing over their library bases.
 */
namespace AlneDex.Mvc.Community.App.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models.Toolkit.ServiceOrchestrator;
    /// <summary>
    /// Represents the model class for Query Result Set: SupplierAnnualPurchasingPlanSearchByAPP.
    /// </summary>
    [Serializable]
    public abstract class SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelGenerated : MVCModelBase
    {   
        /// <summary>
        /// Backing fields are set only by the constructor or a subclass. They must be non-null
        /// whenever IsDirty is read, because it calls IsDirty on each one directly.
        /// </summary>
        private Int64ValueNode _id;
        /// <summary>
        /// Virtual with a protected setter. Assigning a new node here does not attach it to the
        /// tree, since the setter only stores the field.
        /// </summary>
        public virtual Int64ValueNode Id
        {
            get { return _id; }
            protected set { _id = value; }
        }   
        private StringValueNode _entity;
        public virtual StringValueNode Entity
        {
            get { return _entity; }
            protected set { _entity = value; }
        }   
        private Int32ValueNode _year;
        public virtual Int32ValueNode Year
        {
            get { return _year; }
            protected set { _year = value; }
        }   
        private DateTimeValueNode _publishingDate;
        public virtual DateTimeValueNode PublishingDate
        {
            get { return _publishingDate; }
            protected set { _publishingDate = value; }
        }   
        private DecimalValueNode _globalValue;
        public virtual DecimalValueNode GlobalValue
        {
            get { return _globalValue; }
            protected set { _globalValue = value; }
        }   
        private Int32ValueNode _version;
        public virtual Int32ValueNode Version
        {
            get { return _version; }
            protected set { _version = value; }
        }   
        private DateTimeValueNode _modified;
        public virtual DateTimeValueNode Modified
        {
            get { return _modified; }
            protected set { _modified = value; }
        }   
        private AppStateValueNode _state;
        public virtual AppStateValueNode State
        {
            get { return _state; }
            protected set { _state = value; }
        }   
        private StringValueNode _currencyCode;
        public virtual StringValueNode CurrencyCode
        {
            get { return _currencyCode; }
            protected set { _currencyCode = value; }
        }   
        /// <summary>
        /// DecimalPlaces and CurrencyCode sit beside GlobalValue in the same row, but nothing in
        /// this class applies either of them to GlobalValue.
        /// </summary>
        private Int16ValueNode _decimalPlaces;
        public virtual Int16ValueNode DecimalPlaces
        {
            get { return _decimalPlaces; }
            protected set { _decimalPlaces = value; }
        }   
        private StringValueNode _pPI;
        public virtual StringValueNode PPI
        {
            get { return _pPI; }
            protected set { _pPI = value; }
        }        
        /// <summary>
        /// Reads the nodes in declaration order and stops at the first dirty one. With only Version
        /// changed, Id through GlobalValue read false, Version returns true, and Modified, State,
        /// CurrencyCode, DecimalPlaces and PPI are skipped.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || _id.IsDirty
                    || _entity.IsDirty
                    || _year.IsDirty
                    || _publishingDate.IsDirty
                    || _globalValue.IsDirty
                    || _version.IsDirty
                    || _modified.IsDirty
                    || _state.IsDirty
                    || _currencyCode.IsDirty
                    || _decimalPlaces.IsDirty
                    || _pPI.IsDirty
                ;
            }
        }
        /// <summary>
        /// Each node is created, stored through its property and passed to AddChildNode, in that
        /// order, so the child list follows declaration order from Id to PPI. The validator is
        /// assigned last, after all eleven children exist.
        /// </summary>
        public SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelGenerated()
            : base()
        {
            Id = new Int64ValueNode();
            this.AddChildNode(Id);
            Entity = new StringValueNode();
            this.AddChildNode(Entity);
            Year = new Int32ValueNode();
            this.AddChildNode(Year);
            PublishingDate = new DateTimeValueNode();
            this.AddChildNode(PublishingDate);
            GlobalValue = new DecimalValueNode();
            this.AddChildNode(GlobalValue);
            Version = new Int32ValueNode();
            this.AddChildNode(Version);
            Modified = new DateTimeValueNode();
            this.AddChildNode(Modified);
            State = new AppStateValueNode();
            this.AddChildNode(State);
            CurrencyCode = new StringValueNode();
            this.AddChildNode(CurrencyCode);
            DecimalPlaces = new Int16ValueNode();
            this.AddChildNode(DecimalPlaces);
            PPI = new StringValueNode();
            this.AddChildNode(PPI);
            this.Validator = new SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValidator();
        }
        
    }
    
    /// <summary>
    /// Typed on the concrete row model, so the concrete validator subclass in the Models namespace
    /// inherits this check unchanged.
    /// </summary>
    [Serializable]
    public abstract class SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValidatorGenerated : NodeValidator<SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModel>
    {   
        /// <summary>
        /// Reads no field of the node and returns true for any input, null included, so a result
        /// row never fails validation here.
        /// </summary>
        protected override bool OnValidate(SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModel node)
        {
            var isValid = true;
            return isValid;
        }
    }
    
    /// <summary>
    /// Wraps one result row as a value node. Both constructors only forward to the library base,
    /// and the second hands it the row model.
    /// </summary>
    [Serializable]
    public abstract class SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModel>
    {   
        public SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNodeGenerated() : base()
        { }
        
        public SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNodeGenerated(SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModel value) : base(value)
        { }
    }
    
    /// <summary>
    /// Empty abstract collection node over the concrete row model; all of its behaviour is that of
    /// NodeBase.
    /// </summary>
    [Serializable]
    public abstract class SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelCollectionGenerated : NodeBase<SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModel>
    {    
    }
    
    /// <summary>
    /// Empty abstract collection pairing the row value node wrapper with the row model type.
    /// </summary>
    [Serializable]
    public abstract class SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode, SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModel>
    {
    }
}
