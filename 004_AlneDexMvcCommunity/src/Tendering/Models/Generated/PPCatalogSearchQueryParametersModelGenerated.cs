/*
 * Abstract base of the query-parameter model for PPCatalog searching. It holds a name, a label, a
 * quick-search text, an Int64 start index, an Int64 end index and an order parameter, each as its
 * own value node. The constructor creates every node, registers each one through AddChildNode in
 * field order and then installs the concrete validator, so a new instance is fully populated.
 * IsDirty combines the base flag with the flag of every node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Represents the base query parameters for PPCatalog querying
    /// </summary>
    [Serializable()]
    public abstract partial class PPCatalogSearchQueryParametersModelGenerated: MVCModelBase
    {
        /// <summary>
        /// IsDirty reads these backing fields directly, so each must be non-null, and the
        /// constructor is what guarantees that.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _label;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _quickSearch;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;
        private PPCatalogSearchOrderParamValueNode _orderParam;

        /// <summary>
        /// The setters are protected and only store the node, so a replacement node is not
        /// registered as a child by the setter.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name {get { return _name; } protected set { _name = value; }}
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Label {get { return _label; } protected set { _label = value; }}
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode QuickSearch {get { return _quickSearch; } protected set { _quickSearch = value; }}
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx {get { return _startIdx; } protected set { _startIdx = value; }}
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx {get { return _endIdx; } protected set { _endIdx = value; }}
        public virtual PPCatalogSearchOrderParamValueNode OrderParam {get { return _orderParam; } protected set { _orderParam = value; }}
		
        public override bool IsDirty
        {
            get
            {
                // This is a short-circuit OR, so evaluation stops at the first dirty flag. Because
                // it reads the fields rather than the virtual properties, an overriding getter
                // does not change the result.
                return base.IsDirty 
					|| this._name.IsDirty 
					|| this._label.IsDirty 
					|| this._quickSearch.IsDirty 
					|| this._startIdx.IsDirty 
					|| this._endIdx.IsDirty 
					|| this._orderParam.IsDirty
					;
            }
        }
        public PPCatalogSearchQueryParametersModelGenerated()
        {
            // Assignment goes through the virtual property, so a subclass override of the setter
            // runs here, before the subclass constructor body.
            Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Name);
            
            Label = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Label);
            
            QuickSearch = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(QuickSearch);
            
            StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(StartIdx);
            
            EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(EndIdx);
            
            OrderParam = new PPCatalogSearchOrderParamValueNode();
            this.AddChildNode(OrderParam);
            
            
			// The validator is set only after every child node exists.
			Validator = new Models.PPCatalogSearchQueryParametersModelValidator();
        }
    }
}
