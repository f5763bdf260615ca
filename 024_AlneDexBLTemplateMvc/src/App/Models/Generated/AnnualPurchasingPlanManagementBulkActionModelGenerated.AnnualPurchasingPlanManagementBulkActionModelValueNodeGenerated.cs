using System;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Composer.Operations;
using AlneDex.BLTemplate.Mvc.Composer.Operations.Generated;
using AlneDex.BLTemplate.Mvc.Composer.Operations.Templates;
using AlneDex.BLTemplate.Mvc.App.Composer.Operations;
using AlneDex.BLTemplate.Mvc.App.Composer.Operations.Generated;
using AlneDex.BLTemplate.Mvc.App.Composer.Operations.Templates;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;
using AlneDex.BLTemplate.Mvc.App.Models;

namespace AlneDex.BLTemplate.Mvc.App.Models.Generated
{
    /// <summary>
    /// Abstract base for the value node that wraps one
    /// AnnualPurchasingPlanManagementBulkActionModel. Both constructors are public so the derived
    /// node can be built empty or around an existing model. The empty form leaves the wrapped value
    /// to be set later, so code reading the node must allow for a null value. Marked serializable,
    /// so any field added here must also be serializable.
    /// </summary>
    [Serializable]
    public abstract class AnnualPurchasingPlanManagementBulkActionModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AnnualPurchasingPlanManagementBulkActionModel>
    {
		/// <summary>
		/// Initializes a new instance of AnnualPurchasingPlanManagementBulkActionModelValueNodeGenerated.
		/// </summary>
        public AnnualPurchasingPlanManagementBulkActionModelValueNodeGenerated()
        {
        }
		
		/// <summary>
		/// Initializes a new instance of AnnualPurchasingPlanManagementBulkActionModelValueNodeGenerated.
		/// </summary>
		/// <param name="value">Value for the node.</param>
        public AnnualPurchasingPlanManagementBulkActionModelValueNodeGenerated(AnnualPurchasingPlanManagementBulkActionModel value) : base(value)
        {
        }
    }
    /// <summary>
    /// Class that represents the Collection for the MVC model tree for AnnualPurchasingPlanManagementBulkActionModel.
    /// </summary>
    [Serializable]
    public abstract class AnnualPurchasingPlanManagementBulkActionModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AnnualPurchasingPlanManagementBulkActionModel>
    {
		/// <summary>
		/// Initializes a new instance of AnnualPurchasingPlanManagementBulkActionModelCollectionGenerated.
		/// </summary>
		protected  AnnualPurchasingPlanManagementBulkActionModelCollectionGenerated() 
		{
		}	
    }
    /// <summary>
    /// Class that represents the Model Value Node for the MVC model value node collection for AnnualPurchasingPlanManagementBulkActionModel.
    /// </summary>
    [Serializable]
    public abstract class AnnualPurchasingPlanManagementBulkActionModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AnnualPurchasingPlanManagementBulkActionModelValueNode, AnnualPurchasingPlanManagementBulkActionModel>
    {
		/// <summary>
		/// Initializes a new instance of AnnualPurchasingPlanManagementBulkActionModelValueNodeCollectionValueNodeGenerated.
		/// </summary>
		protected AnnualPurchasingPlanManagementBulkActionModelValueNodeCollectionValueNodeGenerated()
		{
		}		
    }

}
