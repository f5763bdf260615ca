/*
 * Abstract value node wrapping one IDCardModel. The parameterless constructor leaves the value to
 * the base default, and the other hands the given model to the base.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class IDCardModelValueNodeGenerated : MVCEntityModelValueNodeBase<IDCardModel>
    {
        public IDCardModelValueNodeGenerated() {}
        public IDCardModelValueNodeGenerated(IDCardModel value):base(value)
        {}
    }
}
