/*
 * Declares the abstract base of a value node typed to GetUserCountryQueryResultSetModel. Both
 * constructors, with and without a model, pass straight through to MVCModelValueNodeBase. Because
 * the class is abstract, they are callable only from derived constructors.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Extensions;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class GetUserCountryQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetUserCountryQueryResultSetModel>
    {
        #region Constructors
        public GetUserCountryQueryResultSetModelValueNodeGenerated()
        {
        }
        
        public GetUserCountryQueryResultSetModelValueNodeGenerated(GetUserCountryQueryResultSetModel value)
            : base(value)
        {
        }
        #endregion
        
    }
}
