/*
 * Declares the concrete value node for one permission result-set model, and both constructors
 * forward unchanged to the base.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;  // MVCModel related BASE classes.
    using MVCModelBase = Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase;  

    [Serializable]
    public class GetUserPermissionByCodeQueryResultSetModelValueNode : Generated.GetUserPermissionByCodeQueryResultSetModelValueNodeGenerated
    {
        #region Generated class members.

        public GetUserPermissionByCodeQueryResultSetModelValueNode() : base()
        {
        }

        /// <summary>
        /// The model passes up to MVCModelValueNodeBase without any check at either level.
        /// </summary>
        public GetUserPermissionByCodeQueryResultSetModelValueNode(GetUserPermissionByCodeQueryResultSetModel value) : base(value)
        {
        }

        #endregion

    }
}
