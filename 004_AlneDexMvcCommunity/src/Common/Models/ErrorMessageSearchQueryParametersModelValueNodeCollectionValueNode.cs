using System;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Common.Models.Generated;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Utils;

namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// Provides all base functionality for querying for objects of type <see cref="ErrorMessageSearchQueryParametersModelValueNodeCollectionValueNode" /> providing different list sorting type attributes.
    /// </summary>
    [Serializable]
    public class ErrorMessageSearchQueryParametersModelValueNodeCollectionValueNode : ErrorMessageSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Only a parameterless constructor is declared here, so items have to be added after the
        /// collection is created.
        /// </summary>
        public ErrorMessageSearchQueryParametersModelValueNodeCollectionValueNode() :
            base() { }
    }
}
