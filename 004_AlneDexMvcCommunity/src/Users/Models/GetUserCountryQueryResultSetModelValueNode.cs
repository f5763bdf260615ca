/*
 * Concrete value node typed to GetUserCountryQueryResultSetModel. Constructors are not inherited
 * in C#, so both are declared here and forwarded to the generated base, allowing creation with or
 * without a model.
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
    public class GetUserCountryQueryResultSetModelValueNode :
        GetUserCountryQueryResultSetModelValueNodeGenerated
    {
        #region Constructors
        public GetUserCountryQueryResultSetModelValueNode()
            : base()
        {
        }
        
        public GetUserCountryQueryResultSetModelValueNode(GetUserCountryQueryResultSetModel value)
            : base(value)
        {
        }
        #endregion
    }
}
