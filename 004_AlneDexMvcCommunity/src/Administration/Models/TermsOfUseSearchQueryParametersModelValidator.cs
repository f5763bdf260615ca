/*
 * Concrete validator for search query parameters that adds no rules. Validation therefore uses the
 * generated OnValidate, which accepts every model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class TermsOfUseSearchQueryParametersModelValidator : Generated.TermsOfUseSearchQueryParametersModelValidatorGenerated
    {
        #region AA_Constructor: Put your constructors logic in the partial class constructor
        #endregion

        #region AA_CustomDeclarations: Put your custom declarations within the partial class
        #endregion
    }
}
