using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Reflection;

namespace AlneDex.Mvc.Community.App.Models.Generated
{
    /// <summary>
    /// This file was auto-generated for convenience purposes, along with its partial complement.
    ///
    /// We recommend creating a copy of this file (without the Generated.cs suffix), which will be loaded when using this tool.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class AnnualPurchasingPlanRelationSupplierModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        // CODEGEN.FIELDDEFINITIONS
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _annualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId;
    
        // CODEGEN.PROPERTYDEFINITIONS
        /// <summary>
        /// Gets the id of the related annual purchasing plan supplier.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode AnnualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId
        {
            get
            {
				return _annualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId;
            }
            protected set
            {
				_annualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this <see cref="T:AnnualPurchasingPlanRelationSupplierModel" /> is dirty.
        /// </summary>
        public override bool IsDirty {
            // The model counts as dirty if the base state or the id node changed; a new child node
            // must be added here or its edits go unnoticed.
            get {
                // CODEGEN.DIRTYPROPERTIES
                return base.IsDirty || _annualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId.IsDirty;
            }
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="AnnualPurchasingPlanRelationSupplierModelGenerated" /> class.
        /// </summary>
        public AnnualPurchasingPlanRelationSupplierModelGenerated() : base()
        {
            // CODEGEN.DATANODEDECORATORS
            AnnualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            // The node is registered as a child so that it takes part in the model tree; it must
            // be created before this call.
            this.AddChildNode(AnnualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId);

            // Each instance gets its own validator, so validation of a clone does not share state
            // with the source.
            this.Validator = new AnnualPurchasingPlanRelationSupplierModelValidator();
        }

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns>System.Object.</returns>
        public override Object Clone()
        {
            // A plain clone keeps the same id and state, so it still refers to the same back-end
            // record.
            return this.Clone(false);
        }

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <param name="markAsNew">if set to <c>true</c> [mark as new].</param>
		/// <returns>AnnualPurchasingPlanRelationSupplierModel.</returns>
        public virtual AnnualPurchasingPlanRelationSupplierModel Clone(bool markAsNew)
        {
            AnnualPurchasingPlanRelationSupplierModel clone = new AnnualPurchasingPlanRelationSupplierModel();

            // CODEGEN.PROPERTIESORDEREDBY.FIELDS:SourceCodeOrder
            // CODEGEN.CLONE
            clone.Id.Value = this.Id.Value;
            // Values are copied, not the nodes, so the clone owns separate nodes and edits to it
            // do not reach this model.
            clone.AnnualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId.Value = this.AnnualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId.Value;

            // With markAsNew the clone is treated as an unsaved record, so Persist on it sends a
            // create rather than an update.
            if(markAsNew)
            {
                clone.MarkNew();
                // The copied id is replaced with a generated one so that the clone does not
                // collide with the source in the tree.
                clone.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return clone;
        }
    }
}
