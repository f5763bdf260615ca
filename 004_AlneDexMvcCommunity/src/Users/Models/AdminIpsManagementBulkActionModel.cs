/*
 * Declares the bulk-action model for admin IPs and its value node and collection types as empty
 * subclasses over the generated bases. The bases build the search, paging, folder, custom query
 * and selection child nodes.
 */
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.ValidationRulesEngine.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Querybuilder.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Models.TransferObjects;
using TransferObjects = Fenlalio.CommonLibrary.MvcLib.Models.TransferObjects;

namespace AlneDex.Mvc.Community.Users.Models
{
    using System;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    using AlneDex.Mvc.Community.Users.Models.TransferObjects;
    


    #region Value Node Code
    
    ///<summary>
    ///AdminIpsManagementBulkActionModel
    ///<summary>
    [System.SerializableAttribute]
    public class AdminIpsManagementBulkActionModel : Generated.AdminIpsManagementBulkActionModelGenerated
    {
		#region .ctor
        /// <summary>
        /// Both nullable arguments go unchanged to the generated base; a null initAction reads
        /// later as Delete, and a null initPerspective as Default.
        /// </summary>
        public AdminIpsManagementBulkActionModel(System.Nullable<AdminIpsManagementBulkActionInitActionEnum> initAction, 
              System.Nullable<AdminIpsManagementBulkActionPerspectiveEnum> initPerspective) : base (
              initAction, 
              initPerspective)
		{
		}
		#endregion
        #region Required model attributes population hook
        #endregion

        #region Private methods

        #endregion

        #region NodeIdentifier partial methods
        #endregion
    }

    ///<summary>
    ///AdminIpsManagementBulkActionModelValueNode
    ///<summary>
    [System.SerializableAttribute]
    public class AdminIpsManagementBulkActionModelValueNode : Generated.AdminIpsManagementBulkActionModelValueNodeGenerated
    {
        #region Constructors
        /// <summary>
        /// Both constructors only forward to the generated base; this one passes no model.
        /// </summary>
        public AdminIpsManagementBulkActionModelValueNode()
        {
        }

        /// <summary>
        /// Wraps an existing bulk-action model so it can be used as a node in another tree.
        /// </summary>
        public AdminIpsManagementBulkActionModelValueNode(AdminIpsManagementBulkActionModel value) : base(value)
        {
        }
        #endregion
    }

    /// <summary>
    /// Adds nothing to the generated collection base.
    /// </summary>
    [System.SerializableAttribute]
    public class AdminIpsManagementBulkActionModelCollection : Generated.AdminIpsManagementBulkActionModelCollectionGenerated
    {
    }

    #endregion Value Node Code
}
