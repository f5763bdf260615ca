namespace AlneDex.Mvc.Community.Operations.Models
{
    // Standard imports
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    using Fenlalio.CommonLibrary.MvcLib.Models;

    
    using AlneDex.Mvc.Community.Operations.Models.Generated;

    /**
     * <summary>
     * Modificare degli OperationTypes - AzioniBulk - Model : OperationTypeManagementBulkActionModel
     * </summary>
     * 
     * <remarks>
     * MANUAL UPDATES: NO
     * </remarks>
     */
    [Serializable]
    public class OperationTypeManagementBulkActionModelValueNodeCollectionValueNode : 
	Generated.OperationTypeManagementBulkActionModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Adds nothing to the generated base; the parameterless constructor lets the collection
        /// node be created empty and filled afterwards.
        /// </summary>
        public OperationTypeManagementBulkActionModelValueNodeCollectionValueNode()
        {
        }
    }

}
