/*
 * Defines the abstract base for the result of the supplier needs total row count query. It is a
 * tree node with a single Int32 child, TotalRows, which the constructor creates and attaches.
 * IsDirty is true when the node itself or TotalRows has changed. The constructor ends by assigning
 * the concrete validator.
 */
namespace AlneDex.Mvc.Community.App.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models.Toolkit.ServiceOrchestrator;
    /// <summary>
    /// Represents the model class for Query Result Set: SupplierNeedsSearchTotalRows.
    /// </summary>
    [Serializable]
    public abstract class SupplierNeedsSearchTotalRowsQueryResultSetModelGenerated : MVCModelBase
    {   
        /// <summary>
        /// Must stay non-null after construction, because IsDirty reads it directly.
        /// </summary>
        private Int32ValueNode _totalRows;
        public virtual Int32ValueNode TotalRows
        {
            get { return _totalRows; }
            protected set { _totalRows = value; }
        }        
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || _totalRows.IsDirty
                ;
            }
        }
        public SupplierNeedsSearchTotalRowsQueryResultSetModelGenerated()
            : base()
        {
            TotalRows = new Int32ValueNode();
            this.AddChildNode(TotalRows);
            this.Validator = new SupplierNeedsSearchTotalRowsQueryResultSetModelValidator();
        }
        
    }
    
}
