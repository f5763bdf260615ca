namespace AlneDex.Mvc.Community.Operations.Models
{
    // Standard imports
    using System;
    using System.Web.UI;
    using System.Xml.Serialization;
    using System.Drawing.Design;
    using System.Security.Permissions;
    using System.Web;
    //
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Validation;
    using Fenlalio.CommonLibrary.MetaModel;
    //
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    //
    using AlneDex.Mvc.Community.Operations;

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
    public class OperationTypeManagementBulkActionModel : Generated.OperationTypeManagementBulkActionModelGenerated
    {

        /**
         * <summary>
         * Modificare degli OperationTypes - AzioniBulk - Model : OperationTypeManagementBulkActionModel
         * </summary>
         */
        public OperationTypeManagementBulkActionModel (
                System.Nullable<OperationTypeManagementBulkActionInitActionEnum> initAction,
                System.Nullable<OperationTypeManagementBulkActionPerspectiveEnum> initPerspective
            ) :
            base(initAction, initPerspective)
        {
        }



    }

}
