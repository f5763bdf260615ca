/*
 * Concrete validator that the generated row constructor instantiates; it adds nothing, so every
 * row is accepted.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class HasAssociatedSkinsQueryResultSetModelValidator : AlneDex.Mvc.Community.Administration.Models.Generated.HasAssociatedSkinsQueryResultSetModelValidatorGenerated
    {
    }
}
