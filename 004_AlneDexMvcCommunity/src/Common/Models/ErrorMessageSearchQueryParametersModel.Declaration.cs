using System;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Common.Models.Generated;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// Provides all base functionality for querying for objects of type <see cref="ErrorMessageSearchQueryParametersModel" /> providing different list sorting type attributes.
    /// </summary>
    [Serializable]
    public class ErrorMessageSearchQueryParametersModel : ErrorMessageSearchQueryParametersModelGenerated
    {

    }
}
