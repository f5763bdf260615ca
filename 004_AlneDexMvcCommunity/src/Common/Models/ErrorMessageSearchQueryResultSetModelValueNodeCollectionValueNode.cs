using System;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Common.Models.Generated;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Utils;

namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// Provides all base functionality for querying for objects of type <see cref="ErrorMessageSearchQueryResultSetModelValueNodeCollectionValueNode" /> providing different list sorting type attributes.
    /// </summary>
    [Serializable]
    public class ErrorMessageSearchQueryResultSetModelValueNodeCollectionValueNode : ErrorMessageSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Only a parameterless constructor exists, so items are added after creation.
        /// </summary>
        public ErrorMessageSearchQueryResultSetModelValueNodeCollectionValueNode() :
            base() { }
    }
}
