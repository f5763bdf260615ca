/*
 * Defines the abstract base for the parameters of the supplier needs total row count query. It is
 * a tree node with three child value nodes: an APP identifier, a quick search string and a
 * category codes string. The constructor builds and attaches each child, then sets a validator
 * that accepts every input. IsDirty is true when the node or any child has changed. The other
 * abstract types only bind this model to library value node and collection bases.
 */
namespace AlneDex.Mvc.Community.App.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models.Toolkit.ServiceOrchestrator;
    /// <summary>
    /// Represents the model class for query parameters set: SupplierNeedsSearchTotalRows.
    /// </summary>
    [Serializable]
    public abstract class SupplierNeedsSearchTotalRowsQueryParametersModelGenerated : MVCModelBase
    {   
        /// <summary>
        /// Filled once by the constructor. IsDirty dereferences it, so it must not be set to null.
        /// </summary>
        private Int64ValueNode _aPPId;
        public virtual Int64ValueNode APPId
        {
            get { return _aPPId; }
            protected set { _aPPId = value; }
        }   
        private StringValueNode _quickSearch;
        public virtual StringValueNode QuickSearch
        {
            get { return _quickSearch; }
            protected set { _quickSearch = value; }
        }   
        /// <summary>
        /// CategoryCodes is a single StringValueNode, so any list of codes travels as one string,
        /// and this class never splits it.
        /// </summary>
        private StringValueNode _categoryCodes;
        public virtual StringValueNode CategoryCodes
        {
            get { return _categoryCodes; }
            protected set { _categoryCodes = value; }
        }        
        /// <summary>
        /// Stops at the first dirty node. With only QuickSearch changed, it returns true without
        /// reading CategoryCodes.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || _aPPId.IsDirty
                    || _quickSearch.IsDirty
                    || _categoryCodes.IsDirty
                ;
            }
        }
        /// <summary>
        /// Each child is assigned through its property before it is added, so the tree holds the
        /// instances the properties return. The validator is set last.
        /// </summary>
        public SupplierNeedsSearchTotalRowsQueryParametersModelGenerated()
            : base()
        {
            APPId = new Int64ValueNode();
            this.AddChildNode(APPId);
            QuickSearch = new StringValueNode();
            this.AddChildNode(QuickSearch);
            CategoryCodes = new StringValueNode();
            this.AddChildNode(CategoryCodes);
            this.Validator = new SupplierNeedsSearchTotalRowsQueryParametersModelValidator();
        }
        
    }
    
    [Serializable]
    public abstract class SupplierNeedsSearchTotalRowsQueryParametersModelValidatorGenerated : NodeValidator<SupplierNeedsSearchTotalRowsQueryParametersModel>
    {   
        /// <summary>
        /// Returns true for every node without reading any of its fields.
        /// </summary>
        protected override bool OnValidate(SupplierNeedsSearchTotalRowsQueryParametersModel node)
        {
            var isValid = true;
            return isValid;
        }
    }
    
    /// <summary>
    /// Value node wrapper whose constructors only forward to the base; the second one passes it the
    /// model.
    /// </summary>
    [Serializable]
    public abstract class SupplierNeedsSearchTotalRowsQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<SupplierNeedsSearchTotalRowsQueryParametersModel>
    {   
        public SupplierNeedsSearchTotalRowsQueryParametersModelValueNodeGenerated() : base()
        { }
        
        public SupplierNeedsSearchTotalRowsQueryParametersModelValueNodeGenerated(SupplierNeedsSearchTotalRowsQueryParametersModel value) : base(value)
        { }
    }
    
    [Serializable]
    public abstract class SupplierNeedsSearchTotalRowsQueryParametersModelCollectionGenerated : NodeBase<SupplierNeedsSearchTotalRowsQueryParametersModel>
    {    
    }
    
    [Serializable]
    public abstract class SupplierNeedsSearchTotalRowsQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SupplierNeedsSearchTotalRowsQueryParametersModelValueNode, SupplierNeedsSearchTotalRowsQueryParametersModel>
    {
    }
    
}
