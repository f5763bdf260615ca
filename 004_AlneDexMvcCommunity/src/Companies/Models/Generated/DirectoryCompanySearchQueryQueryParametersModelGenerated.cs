/*
 * Holds the search inputs as a tree of value nodes: two strings, three lists of codes or ids, four
 * flags, two Int64 indexes and an ordering node. The constructor builds each node, adds it as a
 * child of the model and then assigns the concrete validator, so every instance starts with its
 * full set of children. IsDirty reports a change when the base or any of the twelve nodes is
 * dirty. Subclasses may replace a node through the protected setters.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.View;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class DirectoryCompanySearchQueryQueryParametersModelGenerated : MVCModelBase
    {
        #region Properties
        /// <summary>
        /// IsDirty reads each backing field directly, without a null check, so every field must
        /// hold a node. The constructor sets all twelve, and a subclass using a protected setter
        /// must not store null.
        /// </summary>
        private StringValueNode _currentCompanyCode;
        public virtual StringValueNode CurrentCompanyCode { get { return _currentCompanyCode; } protected set { _currentCompanyCode = value; } }
        
        private StringValueNode _quickSearch;
        public virtual StringValueNode QuickSearch { get { return _quickSearch; } protected set { _quickSearch = value; } }
        
        private StringValueNodeCollection _countryCodes;
        public virtual StringValueNodeCollection CountryCodes { get { return _countryCodes; } protected set { _countryCodes = value; } }
        
        private StringValueNodeCollection _categoryCodes;
        public virtual StringValueNodeCollection CategoryCodes { get { return _categoryCodes; } protected set { _categoryCodes = value; } }
        
        private Int64ValueNodeCollection _marketIds;
        public virtual Int64ValueNodeCollection MarketIds { get { return _marketIds; } protected set { _marketIds = value; } }
        
        private BooleanValueNode _isBuyer;
        public virtual BooleanValueNode IsBuyer { get { return _isBuyer; } protected set { _isBuyer = value; } }
        
        private BooleanValueNode _isSupplier;
        public virtual BooleanValueNode IsSupplier { get { return _isSupplier; } protected set { _isSupplier = value; } }
        
        private BooleanValueNode _isOther;
        public virtual BooleanValueNode IsOther { get { return _isOther; } protected set { _isOther = value; } }
        
        private BooleanValueNode _filterByActivationState;
        public virtual BooleanValueNode FilterByActivationState { get { return _filterByActivationState; } protected set { _filterByActivationState = value; } }
        
        private Int64ValueNode _startIdx;
        public virtual Int64ValueNode StartIdx { get { return _startIdx; } protected set { _startIdx = value; } }
        
        private Int64ValueNode _endIdx;
        public virtual Int64ValueNode EndIdx { get { return _endIdx; } protected set { _endIdx = value; } }
        
        private DirectoryCompanySearchQueryOrderParamValueNode _orderParam;
        public virtual DirectoryCompanySearchQueryOrderParamValueNode OrderParam { get { return _orderParam; } protected set { _orderParam = value; } }
        
        public override bool IsDirty
        {
            get
            {
                // Evaluation short-circuits on the first dirty part, checking the base first and
                // then the fields in declaration order. For example, if only EndIdx changed,
                // eleven clean checks come before the true result. It reads the fields rather than
                // the virtual properties, so an overridden getter does not change the outcome.
                return base.IsDirty
                    || this._currentCompanyCode.IsDirty
                    || this._quickSearch.IsDirty
                    || this._countryCodes.IsDirty
                    || this._categoryCodes.IsDirty
                    || this._marketIds.IsDirty
                    || this._isBuyer.IsDirty
                    || this._isSupplier.IsDirty
                    || this._isOther.IsDirty
                    || this._filterByActivationState.IsDirty
                    || this._startIdx.IsDirty
                    || this._endIdx.IsDirty
                    || this._orderParam.IsDirty
                    ;
            }
        }
        #endregion
        
        /// <summary>
        /// The properties are virtual, so each assignment here goes through any subclass override
        /// of a setter. That override runs before the subclass's own constructor body.
        /// </summary>
        public DirectoryCompanySearchQueryQueryParametersModelGenerated()
        {
            CurrentCompanyCode = new StringValueNode();
            // AddChildNode receives the value read back through the virtual getter, so the node
            // registered is whatever that getter returns.
            this.AddChildNode(CurrentCompanyCode);
        
            QuickSearch = new StringValueNode();
            this.AddChildNode(QuickSearch);
        
            CountryCodes = new StringValueNodeCollection();
            this.AddChildNode(CountryCodes);
        
            CategoryCodes = new StringValueNodeCollection();
            this.AddChildNode(CategoryCodes);
        
            MarketIds = new Int64ValueNodeCollection();
            this.AddChildNode(MarketIds);
        
            IsBuyer = new BooleanValueNode();
            this.AddChildNode(IsBuyer);
        
            IsSupplier = new BooleanValueNode();
            this.AddChildNode(IsSupplier);
        
            IsOther = new BooleanValueNode();
            this.AddChildNode(IsOther);
        
            FilterByActivationState = new BooleanValueNode();
            this.AddChildNode(FilterByActivationState);
        
            StartIdx = new Int64ValueNode();
            this.AddChildNode(StartIdx);
        
            EndIdx = new Int64ValueNode();
            this.AddChildNode(EndIdx);
        
            OrderParam = new DirectoryCompanySearchQueryOrderParamValueNode();
            this.AddChildNode(OrderParam);
            // Assigned last, after every child is registered. The instance is the concrete
            // validator type, whose OnValidate accepts any model.
            this.Validator = new AlneDex.Mvc.Community.Companies.Models.DirectoryCompanySearchQueryQueryParametersModelValidator();
        }
        
    }
}
