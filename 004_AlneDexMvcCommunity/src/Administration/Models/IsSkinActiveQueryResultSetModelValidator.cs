/*
 * Concrete validator that the generated Boolean row constructor instantiates; it adds nothing, so
 * every row passes.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class IsSkinActiveQueryResultSetModelValidator : AlneDex.Mvc.Community.Administration.Models.Generated.IsSkinActiveQueryResultSetModelValidatorGenerated
    {
    }
}
