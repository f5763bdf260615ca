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
    /// Provides all base functionality for querying for objects of type <see cref="ErrorsImportViewModel" /> providing different list sorting type attributes.
    /// </summary>
    [Serializable]
    public class ErrorsImportViewModel : ErrorsImportViewModelGenerated
    {
        /// <summary>
        /// Both arguments go straight to the generated base, so a null action or perspective is
        /// resolved by its getters.
        /// </summary>
        public ErrorsImportViewModel(Nullable<ErrorsImportViewInitActionEnum> initAction, Nullable<ErrorsImportViewPerspectiveEnum> initPerspective) : base(initAction, initPerspective) { }
    }
}
