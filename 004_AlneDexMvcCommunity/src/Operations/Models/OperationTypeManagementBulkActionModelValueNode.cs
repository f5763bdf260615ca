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
    public class OperationTypeManagementBulkActionModelValueNode : 
	Generated.OperationTypeManagementBulkActionModelValueNodeGenerated
    {


        /**
         * <summary>
         * Modificare degli OperationTypes - AzioniBulk - Model : OperationTypeManagementBulkActionModel
         * </summary>
         */
        public OperationTypeManagementBulkActionModelValueNode () :
            base()
        {
        }

        /**
        * <summary>
        * Modificare degli OperationTypes - AzioniBulk - Model : OperationTypeManagementBulkActionModel
        * </summary>
        */
        public OperationTypeManagementBulkActionModelValueNode (OperationTypeManagementBulkActionModel value) :
                base( value )
        {
        }


    }


}
