/*
 * Declares an empty, serializable abstract base deriving from NodeBase of UserAccessLoggingModel,
 * adding no members.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class UserAccessLoggingModelCollectionGenerated : NodeBase<UserAccessLoggingModel>
    {
    }
}
