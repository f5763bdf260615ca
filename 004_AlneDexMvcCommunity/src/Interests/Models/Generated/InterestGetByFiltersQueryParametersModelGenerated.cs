/*
 * Holds the filters for an interest lookup as a tree of twelve value nodes: nine single-value
 * nodes (seven strings, one decimal, one boolean), two string collections and one scope node. The
 * constructor creates each node, registers it as a child, and then attaches the concrete
 * validator, so every instance carries both from creation. Properties expose the nodes through
 * protected setters, so only this class or a subclass can swap a node instance. IsDirty reports a
 * change when the base model or any one child node reports one.
 */
namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    [System.Serializable()]
    public abstract class InterestGetByFiltersQueryParametersModelGenerated : MVCModelBase
    {
        /// <summary>
        /// The constructor fills every backing field, and IsDirty reads them all directly, so none
        /// may be left null or IsDirty throws a NullReferenceException.
        /// </summary>
        private StringValueNodeCollection _categoryCodes;
        
        private StringValueNode _marketCode;
        
        private StringValueNode _procedureProfileCode;
        
        private StringValueNode _procedureProfileCountry;
        
        /// <summary>
        /// Decimal node kept apart from BasePriceCurrency, a separate string node, so price and
        /// currency are stored and change-tracked independently.
        /// </summary>
        private DecimalValueNode _basePrice;
        
        private StringValueNode _basePriceCurrency;
        
        private StringValueNode _requestCountry;
        
        private StringValueNode _requestRegion;
        
        /// <summary>
        /// The second multi-valued filter alongside CategoryCodes; every other filter holds a
        /// single value.
        /// </summary>
        private StringValueNodeCollection _requestRegionChilds;
        
        private StringValueNode _buyerCompanyCode;
        
        /// <summary>
        /// InterestScopeValueNode comes from this program, not the library's ValueNodes namespace;
        /// the result set model uses the same type for its Scope.
        /// </summary>
        private InterestScopeValueNode _scopeFilter;
        
        private BooleanValueNode _visibleToBuyer;
        
        /// <summary>
        /// As with every property here, the getter returns the node itself, and the protected
        /// setter lets only this class or a subclass replace it.
        /// </summary>
        public virtual StringValueNodeCollection CategoryCodes
        {
            get
            {
                return this._categoryCodes;
            }
            protected set {
                this._categoryCodes = value;
            }
        }
        
        public virtual StringValueNode MarketCode
        {
            get
            {
                return this._marketCode;
            }
            protected set {
                this._marketCode = value;
            }
        }
        
        public virtual StringValueNode ProcedureProfileCode
        {
            get
            {
                return this._procedureProfileCode;
            }
            protected set {
                this._procedureProfileCode = value;
            }
        }
        
        public virtual StringValueNode ProcedureProfileCountry
        {
            get
            {
                return this._procedureProfileCountry;
            }
            protected set {
                this._procedureProfileCountry = value;
            }
        }
        
        public virtual DecimalValueNode BasePrice
        {
            get
            {
                return this._basePrice;
            }
            protected set {
                this._basePrice = value;
            }
        }
        
        public virtual StringValueNode BasePriceCurrency
        {
            get
            {
                return this._basePriceCurrency;
            }
            protected set {
                this._basePriceCurrency = value;
            }
        }
        
        public virtual StringValueNode RequestCountry
        {
            get
            {
                return this._requestCountry;
            }
            protected set {
                this._requestCountry = value;
            }
        }
        
        public virtual StringValueNode RequestRegion
        {
            get
            {
                return this._requestRegion;
            }
            protected set {
                this._requestRegion = value;
            }
        }
        
        public virtual StringValueNodeCollection RequestRegionChilds
        {
            get
            {
                return this._requestRegionChilds;
            }
            protected set {
                this._requestRegionChilds = value;
            }
        }
        
        public virtual StringValueNode BuyerCompanyCode
        {
            get
            {
                return this._buyerCompanyCode;
            }
            protected set {
                this._buyerCompanyCode = value;
            }
        }
        
        public virtual InterestScopeValueNode ScopeFilter
        {
            get
            {
                return this._scopeFilter;
            }
            protected set {
                this._scopeFilter = value;
            }
        }
        
        public virtual BooleanValueNode VisibleToBuyer
        {
            get
            {
                return this._visibleToBuyer;
            }
            protected set {
                this._visibleToBuyer = value;
            }
        }
        
        /// <summary>
        /// Short-circuit OR: evaluation stops at the first dirty node, so a changed MarketCode
        /// means later nodes are never asked. A newly added field must also be listed here, or
        /// changes to it go unreported.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || this._categoryCodes.IsDirty
                    || this._marketCode.IsDirty
                    || this._procedureProfileCode.IsDirty
                    || this._procedureProfileCountry.IsDirty
                    || this._basePrice.IsDirty
                    || this._basePriceCurrency.IsDirty
                    || this._requestCountry.IsDirty
                    || this._requestRegion.IsDirty
                    || this._requestRegionChilds.IsDirty
                    || this._buyerCompanyCode.IsDirty
                    || this._scopeFilter.IsDirty
                    || this._visibleToBuyer.IsDirty;
            }
        }
        
        /// <summary>
        /// Each node is assigned through its virtual property and then passed to AddChildNode, so
        /// it is reachable both by property and as a child of the tree. Because the setters are
        /// virtual, a subclass override of a setter runs here, before the subclass constructor
        /// body.
        /// </summary>
        public InterestGetByFiltersQueryParametersModelGenerated()
        {
            this.CategoryCodes = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
            this.AddChildNode(this.CategoryCodes);
            this.MarketCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.MarketCode);
            this.ProcedureProfileCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ProcedureProfileCode);
            this.ProcedureProfileCountry = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ProcedureProfileCountry);
            this.BasePrice = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
            this.AddChildNode(this.BasePrice);
            this.BasePriceCurrency = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.BasePriceCurrency);
            this.RequestCountry = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.RequestCountry);
            this.RequestRegion = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.RequestRegion);
            this.RequestRegionChilds = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
            this.AddChildNode(this.RequestRegionChilds);
            this.BuyerCompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.BuyerCompanyCode);
            // Built from this program's own node type, while every other node comes from the
            // library's ValueNodes namespace.
            this.ScopeFilter = new InterestScopeValueNode();
            this.AddChildNode(this.ScopeFilter);
            this.VisibleToBuyer = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.VisibleToBuyer);
            // The validator is attached only after all twelve child nodes exist; it is the
            // concrete class from the Models namespace, whose checks come from its generated base.
            this.Validator = new InterestGetByFiltersQueryParametersModelValidator();
        }
    }
}
