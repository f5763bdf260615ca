/*
 * Generated abstract layer for a tree-model row carrying a market id, market name, company count
 * and selected flag, with abstract bases for its validator, single-model value node and two
 * collection types. The constructor creates one value node per field, registers each as a child
 * and installs the concrete validator, and IsDirty combines the base flag with each field node's
 * flag. Each class is completed by an empty subclass in the Models namespace, and the generic
 * bases here name those subclasses.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
#pragma warning disable 1591
    [Serializable]
    public abstract class GetCompanyCountsByMarketQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Assigned once in the constructor. IsDirty dereferences it directly, so setting it to
        /// null through the protected setter would make IsDirty throw.
        /// </summary>
        private Int64ValueNode _marketId;
        
        private StringValueNode _marketName;
        
        private Int32ValueNode _companyCount;
        
        private BooleanValueNode _selected;
        
        public virtual Int64ValueNode MarketId { get { return _marketId; } protected set { _marketId = value; } }
        
        public virtual StringValueNode MarketName { get { return _marketName; } protected set { _marketName = value; } }
        
        public virtual Int32ValueNode CompanyCount { get { return _companyCount; } protected set { _companyCount = value; } }
        
        public virtual BooleanValueNode Selected { get { return _selected; } protected set { _selected = value; } }
        
        public override bool IsDirty
        {
            get
            {
                // Short-circuits left to right and reads the backing fields rather than the
                // virtual properties, so an overridden getter does not change the result.
                return base.IsDirty || _marketId.IsDirty || _marketName.IsDirty || _companyCount.IsDirty || _selected.IsDirty;
            }
        }
        
        public GetCompanyCountsByMarketQueryResultSetModelGenerated()
        {
            // The setters are virtual, so a subclass override of them runs here, before that
            // subclass's own constructor body.
            MarketId = new Int64ValueNode();
            AddChildNode(MarketId);
            MarketName = new StringValueNode();
            AddChildNode(MarketName);
            CompanyCount = new Int32ValueNode();
            AddChildNode(CompanyCount);
            Selected = new BooleanValueNode();
            AddChildNode(Selected);
            Validator = new GetCompanyCountsByMarketQueryResultSetModelValidator();
        }
    }
    
    [Serializable]
    public abstract class GetCompanyCountsByMarketQueryResultSetModelValidatorGenerated: NodeValidator<GetCompanyCountsByMarketQueryResultSetModel>
    {
        protected override bool OnValidate(GetCompanyCountsByMarketQueryResultSetModel node)
        {
            // Adds no checks of its own and returns true without reading node.
            bool success = true;
            
            return success;
        }
    }
    
    [Serializable]
    public abstract class GetCompanyCountsByMarketQueryResultSetModelValueNodeGenerated: MVCModelValueNodeBase<GetCompanyCountsByMarketQueryResultSetModel>
    {
        public GetCompanyCountsByMarketQueryResultSetModelValueNodeGenerated() : base() { }
        
        public GetCompanyCountsByMarketQueryResultSetModelValueNodeGenerated(GetCompanyCountsByMarketQueryResultSetModel value) : base(value) { }
    }
    
    [Serializable]
    public abstract class GetCompanyCountsByMarketQueryResultSetModelCollectionGenerated: NodeBase<GetCompanyCountsByMarketQueryResultSetModel>
    {
    }
    
    [Serializable]
    public abstract class GetCompanyCountsByMarketQueryResultSetModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<GetCompanyCountsByMarketQueryResultSetModelValueNode, GetCompanyCountsByMarketQueryResultSetModel>
    {
    }
#pragma warning restore 1591
}
