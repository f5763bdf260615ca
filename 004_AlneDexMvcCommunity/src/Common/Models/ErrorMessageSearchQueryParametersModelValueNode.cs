using System;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Common.Models.Generated;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Utils;

namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// Provides all base functionality for querying for objects of type <see cref="ErrorMessageSearchQueryParametersModelValueNode" /> providing different list sorting type attributes.
    /// </summary>
    [Serializable]
    public class ErrorMessageSearchQueryParametersModelValueNode : ErrorMessageSearchQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// This constructor forwards to the generated base and adds no behaviour of its own.
        /// </summary>
        public ErrorMessageSearchQueryParametersModelValueNode() :
            base() { }

        public ErrorMessageSearchQueryParametersModelValueNode(ErrorMessageSearchQueryParametersModel value) :
          base(value) { }
    }
}
