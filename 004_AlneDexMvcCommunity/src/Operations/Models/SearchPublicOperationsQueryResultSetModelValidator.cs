/*
 * The concrete validator that the result-set model's base constructor creates. It does not
 * override OnValidate, so the inherited version applies, and that version returns true for every
 * model.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Operations.Controllers;
using AlneDex.Mvc.Community.Operations.Models.Generated;

namespace AlneDex.Mvc.Community.Operations.Models
{
    [System.SerializableAttribute()]
    public class SearchPublicOperationsQueryResultSetModelValidator : SearchPublicOperationsQueryResultSetModelValidatorGenerated
    {
        public SearchPublicOperationsQueryResultSetModelValidator()
            : base()
        {}
    }
}
