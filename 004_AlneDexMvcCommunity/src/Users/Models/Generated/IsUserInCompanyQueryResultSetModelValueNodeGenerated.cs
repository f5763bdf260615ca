/*
 * Abstract value node wrapping one IsUserInCompanyQueryResultSetModel on the non-entity
 * MVCModelValueNodeBase. One constructor uses the base default, and the other hands the given
 * model to the base.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class IsUserInCompanyQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<IsUserInCompanyQueryResultSetModel>
    {
        public IsUserInCompanyQueryResultSetModelValueNodeGenerated() {}
        public IsUserInCompanyQueryResultSetModelValueNodeGenerated(IsUserInCompanyQueryResultSetModel value):base(value)
        {}
    }
}
