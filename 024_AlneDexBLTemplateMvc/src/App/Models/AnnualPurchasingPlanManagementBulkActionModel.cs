using System;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Composer.Operations;
using AlneDex.BLTemplate.Mvc.Composer.Operations.Generated;
using AlneDex.BLTemplate.Mvc.Composer.Operations.Templates;
using AlneDex.BLTemplate.Mvc.App.Composer.Operations;
using AlneDex.BLTemplate.Mvc.App.Composer.Operations.Generated;
using AlneDex.BLTemplate.Mvc.App.Composer.Operations.Templates;
using AlneDex.BLTemplate.Mvc.App.Models;


namespace AlneDex.BLTemplate.Mvc.App.Models
{
    /// <summary>
    /// Model class for AnnualPurchasingPlanManagementBulkActionModel.
    /// </summary>
    [Serializable]
	public class AnnualPurchasingPlanManagementBulkActionModel : AlneDex.BLTemplate.Mvc.App.Models.Generated.AnnualPurchasingPlanManagementBulkActionModelGenerated
    {
        /// <summary>
        /// Constructor for AnnualPurchasingPlanManagementBulkActionModel.
        /// </summary>
        public AnnualPurchasingPlanManagementBulkActionModel(AnnualPurchasingPlanManagementBulkActionInitActionEnum? initAction,AnnualPurchasingPlanManagementBulkActionPerspectiveEnum? initPerspective) : base (initAction, initPerspective)
        {
        }
    }
	
    /// <summary>
    /// Model Value Node class that represents the MVC model value node for AnnualPurchasingPlanManagementBulkActionModel.
    /// </summary>
    [Serializable]
	public class AnnualPurchasingPlanManagementBulkActionModelValueNode : AlneDex.BLTemplate.Mvc.App.Models.Generated.AnnualPurchasingPlanManagementBulkActionModelValueNodeGenerated
	{
		/// <summary>
		/// Initializes a new instance of AnnualPurchasingPlanManagementBulkActionModelValueNode.
		/// </summary>
        public AnnualPurchasingPlanManagementBulkActionModelValueNode()
        {
        }
		
		/// <summary>
		/// Initializes a new instance of AnnualPurchasingPlanManagementBulkActionModelValueNode.
		/// </summary>
		/// <param name="value">Value for the node.</param>
        public AnnualPurchasingPlanManagementBulkActionModelValueNode(AnnualPurchasingPlanManagementBulkActionModel value) : base (value)
        {
        }
	}	
	
    /// <summary>
    /// Class that represents the Collection for the MVC model tree for AnnualPurchasingPlanManagementBulkActionModelCollection.
    /// </summary>
    [Serializable]
    public class AnnualPurchasingPlanManagementBulkActionModelCollection : AlneDex.BLTemplate.Mvc.App.Models.Generated.AnnualPurchasingPlanManagementBulkActionModelCollectionGenerated
    {
        /// <summary>
        /// Contructor for AnnualPurchasingPlanManagementBulkActionModelCollection.
        /// </summary>
        public AnnualPurchasingPlanManagementBulkActionModelCollection() 
        {
        }	
    }

    /// <summary>
    /// Class that represents the Model Value Node for the MVC model value node collection for AnnualPurchasingPlanManagementBulkActionModel.
    /// </summary>
    [Serializable]
    public class AnnualPurchasingPlanManagementBulkActionModelValueNodeCollectionValueNode : AlneDex.BLTemplate.Mvc.App.Models.Generated.AnnualPurchasingPlanManagementBulkActionModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Constructor for AnnualPurchasingPlanManagementBulkActionModelValueNodeCollectionValueNode.
        /// </summary>
        public AnnualPurchasingPlanManagementBulkActionModelValueNodeCollectionValueNode()
        {
        }				
    }

    /// <summary>
    /// Validator for the AnnualPurchasingPlanManagementBulkActionModel.
    /// </summary>
    [Serializable]
    public class AnnualPurchasingPlanManagementBulkActionModelValidator : AlneDex.BLTemplate.Mvc.App.Models.Generated.AnnualPurchasingPlanManagementBulkActionModelValidatorGenerated
    {
        /// <summary>
        /// Constructor for AnnualPurchasingPlanManagementBulkActionModelValidator.
        /// </summary>
        public AnnualPurchasingPlanManagementBulkActionModelValidator()
        {
        }
    }
    
} // End of the namespace AlneDex.BLTemplate.Mvc.App.Models
