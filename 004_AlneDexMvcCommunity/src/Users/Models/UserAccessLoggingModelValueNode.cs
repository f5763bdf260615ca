/*
 * Declares the concrete value node for UserAccessLoggingModel; both constructors forward to
 * UserAccessLoggingModelValueNodeGenerated, which in turn forwards to MVCEntityModelValueNodeBase,
 * so a model passed in is handed through to that base as given.
 */
using System;
using System.Linq.Expressions;
using AlneDex.Mvc.Community.Users.Models.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// UserAccessLogging Domain Model value node implementation
    /// </summary>
    [Serializable]
    public class UserAccessLoggingModelValueNode : UserAccessLoggingModelValueNodeGenerated
    {
        #region Constructors
        public UserAccessLoggingModelValueNode() : base()
        {
        }

        public UserAccessLoggingModelValueNode(UserAccessLoggingModel value) : base(value)
        {
        }
        #endregion
    }
}
