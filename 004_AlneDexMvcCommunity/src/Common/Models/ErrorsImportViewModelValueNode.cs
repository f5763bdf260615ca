using System;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Common.Models.Generated;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Utils;

namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// Provides all base functionality for querying for objects of type <see cref="ErrorsImportViewModelValueNode" /> providing different list sorting type attributes.
    /// </summary>
    [Serializable]
    public class ErrorsImportViewModelValueNode : ErrorsImportViewModelValueNodeGenerated
    {
        /// <summary>
        /// This constructor forwards to the generated base with no extra behaviour.
        /// </summary>
        public ErrorsImportViewModelValueNode() :
            base() { }

        public ErrorsImportViewModelValueNode(ErrorsImportViewModel value) :
          base(value) { }
    }
}
