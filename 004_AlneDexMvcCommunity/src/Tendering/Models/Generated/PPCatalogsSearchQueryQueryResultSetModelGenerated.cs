/*
 * Abstract base of one PPCatalogs search result row, holding an Int64 catalog id and a label as
 * value nodes. The constructor creates both, registers the id before the label as children and
 * then installs the concrete row validator. IsDirty is true when the base or either node is dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Represents a result row of the PPCatalogs search query
    /// </summary>
    [Serializable()]
    public abstract partial class PPCatalogsSearchQueryQueryResultSetModelGenerated: MVCModelBase
    {
        /// <summary>
        /// IsDirty reads both fields directly, so they must be non-null, and the constructor sets
        /// them.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _pPCatalogId;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _label;

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode PPCatalogId {get { return _pPCatalogId; } protected set { _pPCatalogId = value; }}
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Label {get { return _label; } protected set { _label = value; }}
		
        public override bool IsDirty
        {
            get
            {
                // Evaluation stops at the first dirty flag found.
                return base.IsDirty 
					|| this._pPCatalogId.IsDirty 
					|| this._label.IsDirty
					;
            }
        }
        public PPCatalogsSearchQueryQueryResultSetModelGenerated()
        {
            PPCatalogId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(PPCatalogId);
            
            Label = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Label);
            
            
			// The validator is installed after both children exist.
			Validator = new Models.PPCatalogsSearchQueryQueryResultSetModelValidator();
        }
    }
}
