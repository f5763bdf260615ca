/*
 * Concrete value node typed to GetUserContextQueryResultSetModel. Its constructors are declared
 * explicitly because C# does not inherit constructors. Each forwards to the matching generated
 * base constructor, so callers can create the node with or without a model.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Extensions;

using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class GetUserContextQueryResultSetModelValueNode :
        GetUserContextQueryResultSetModelValueNodeGenerated
    {
        #region Constructors
        public GetUserContextQueryResultSetModelValueNode()
            : base()
        {
        }
        
        public GetUserContextQueryResultSetModelValueNode(GetUserContextQueryResultSetModel value)
            : base(value)
        {
        }
        #endregion
    }
}
