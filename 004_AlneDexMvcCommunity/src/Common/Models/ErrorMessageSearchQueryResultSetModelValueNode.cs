using System;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Common.Models.Generated;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Utils;

namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// Provides all base functionality for querying for objects of type <see cref="ErrorMessageSearchQueryResultSetModelValueNode" /> providing different list sorting type attributes.
    /// </summary>
    [Serializable]
    public class ErrorMessageSearchQueryResultSetModelValueNode : ErrorMessageSearchQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// This constructor forwards to the generated base with no extra behaviour.
        /// </summary>
        public ErrorMessageSearchQueryResultSetModelValueNode() :
            base() { }

        public ErrorMessageSearchQueryResultSetModelValueNode(ErrorMessageSearchQueryResultSetModel value) :
          base(value) { }
    }
}
