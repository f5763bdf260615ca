using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// This class is the base class for <see cref="UserAccessLoggingModelValueNodeCollectionValueNode"/> class.
    /// It is a [Serializable] collection of <see cref="UserAccessLoggingModelValueNode"/>.
    /// </summary>
    [Serializable]
    public abstract class UserAccessLoggingModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<UserAccessLoggingModelValueNode, UserAccessLoggingModel>
    {
    }
}
