/*
 * Declares the abstract base of a value node typed to
 * GetUserDefaultSettingsByUserCodeQueryResultSetModel. The parameterless constructor and the one
 * taking a model both forward to MVCModelValueNodeBase. These constructors are public, but since
 * the class is abstract only derived constructors can use them.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Extensions;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class GetUserDefaultSettingsByUserCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetUserDefaultSettingsByUserCodeQueryResultSetModel>
    {
        #region Constructors
        public GetUserDefaultSettingsByUserCodeQueryResultSetModelValueNodeGenerated()
        {
        }
        
        public GetUserDefaultSettingsByUserCodeQueryResultSetModelValueNodeGenerated(GetUserDefaultSettingsByUserCodeQueryResultSetModel value)
            : base(value)
        {
        }
        #endregion
        
    }
}
