/*
 * Abstract base of the parameters model for the PPCatalogs search query. It holds a quick-search
 * text, a label, an Int64 start index, an Int64 end index and an order parameter of the PPCatalogs
 * order enum node, each as a value node. Unlike the PPCatalog parameters model, it has no name
 * node. The constructor builds and registers every node in field order and then installs the
 * concrete validator, and IsDirty joins the base flag with each node's flag.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Represents the parameters used in the PPCatalogs QueryPPCatalogs call
    /// </summary>
    [Serializable()]
    public abstract partial class PPCatalogsSearchQueryQueryParametersModelGenerated: MVCModelBase
    {
        /// <summary>
        /// IsDirty dereferences every one of these fields, so each must stay non-null after
        /// construction.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _quickSearch;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _label;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;
        private PPCatalogsSearchQueryOrderParamValueNode _orderParam;

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode QuickSearch {get { return _quickSearch; } protected set { _quickSearch = value; }}
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Label {get { return _label; } protected set { _label = value; }}
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx {get { return _startIdx; } protected set { _startIdx = value; }}
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx {get { return _endIdx; } protected set { _endIdx = value; }}
        /// <summary>
        /// The protected setter only stores the node and does not register a replacement as a
        /// child.
        /// </summary>
        public virtual PPCatalogsSearchQueryOrderParamValueNode OrderParam {get { return _orderParam; } protected set { _orderParam = value; }}
		
        public override bool IsDirty
        {
            get
            {
                // This is a short-circuit OR over the fields, so an overriding property getter has
                // no effect on the result.
                return base.IsDirty 
					|| this._quickSearch.IsDirty 
					|| this._label.IsDirty 
					|| this._startIdx.IsDirty 
					|| this._endIdx.IsDirty 
					|| this._orderParam.IsDirty
					;
            }
        }
        public PPCatalogsSearchQueryQueryParametersModelGenerated()
        {
            QuickSearch = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(QuickSearch);
            
            Label = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Label);
            
            StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(StartIdx);
            
            EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(EndIdx);
            
            // This node type also supports == and != against a string holding an enum member name.
            OrderParam = new PPCatalogsSearchQueryOrderParamValueNode();
            this.AddChildNode(OrderParam);
            
            
			Validator = new Models.PPCatalogsSearchQueryQueryParametersModelValidator();
        }
    }
}
