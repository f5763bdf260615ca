/*
 * Wraps a UserAccessLoggingModel as a serializable value node; both constructors only forward to
 * MVCEntityModelValueNodeBase, one with no arguments and one passing the given model.
 */
using System;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class UserAccessLoggingModelValueNodeGenerated : MVCEntityModelValueNodeBase<UserAccessLoggingModel>
    {
        public UserAccessLoggingModelValueNodeGenerated() : base()
        {
        }

        public UserAccessLoggingModelValueNodeGenerated(UserAccessLoggingModel value) : base(value)
        {
        }
    }
}
