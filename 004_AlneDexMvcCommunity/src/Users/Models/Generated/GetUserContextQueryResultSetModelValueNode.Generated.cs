/*
 * Declares the abstract base of a value node typed to GetUserContextQueryResultSetModel. The
 * parameterless constructor and the one taking a model both defer to MVCModelValueNodeBase.
 * Because the class is abstract, these public constructors can be reached only from the
 * constructors of derived classes.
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
    public abstract class GetUserContextQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetUserContextQueryResultSetModel>
    {
        #region Constructors
        public GetUserContextQueryResultSetModelValueNodeGenerated()
        {
        }
        
        public GetUserContextQueryResultSetModelValueNodeGenerated(GetUserContextQueryResultSetModel value)
            : base(value)
        {
        }
        #endregion
        
    }
}
