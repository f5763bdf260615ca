/*
 * Concrete value node typed to GetUserDefaultSettingsByUserCodeQueryResultSetModel. Because
 * constructors are not inherited in C#, the parameterless and model-taking versions are declared
 * here. Each forwards to the matching generated base constructor, so callers can create the node
 * either way.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Extensions;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class GetUserDefaultSettingsByUserCodeQueryResultSetModelValueNode :
        GetUserDefaultSettingsByUserCodeQueryResultSetModelValueNodeGenerated
    {
        #region Constructors
        public GetUserDefaultSettingsByUserCodeQueryResultSetModelValueNode()
            : base()
        {
        }
        
        public GetUserDefaultSettingsByUserCodeQueryResultSetModelValueNode(GetUserDefaultSettingsByUserCodeQueryResultSetModel value)
            : base(value)
        {
        }
        #endregion
    }
}
