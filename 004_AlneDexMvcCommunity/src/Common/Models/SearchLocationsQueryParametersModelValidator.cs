using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Mvc.Community.Common.Models.Generated;

namespace AlneDex.Mvc.Community.Common.Models {
    /// <summary>
    /// Model Validator Class SearchLocationsQueryParametersModelValidator
    /// Validator used by SearchLocationsQueryParametersModel. Add optional custom validation methods.
    /// </summary>
    [Serializable()]
    public class SearchLocationsQueryParametersModelValidator:SearchLocationsQueryParametersModelValidatorGenerated {
        /// <summary>
        /// No custom rules yet, so the result is that of the generated base, which is always true.
        /// </summary>
        public SearchLocationsQueryParametersModelValidator() {}
    }
}
